/*
 * Adds a ReadToEnd extension that copies the rest of any readable Stream into a new byte array.
 */
using System;
using System.IO;

namespace GameLogic
{
    public static class StreamExtension
    {
        /// <summary>
        /// 1 &lt;&lt; 17 is 131072 bytes read per call.
        /// </summary>
        private const int BlockSize = 1 << 17;

        public static byte[] ReadToEnd(this Stream source)
        {
            using (var ms = new MemoryStream())
            {
                var buffer = new byte[BlockSize];
                var bytesRead = source.Read(buffer, 0, BlockSize);
                // Stops at the first Read that returns 0, the end-of-stream signal.
                while (bytesRead > 0)
                {
                    ms.Write(buffer, 0, bytesRead);
                    bytesRead = source.Read(buffer, 0, BlockSize);
                }
                // GetBuffer can be longer than the data written, so only Position bytes are copied
                // out.
                var result = new byte[ms.Position];
                Array.Copy(ms.GetBuffer(), result, result.Length);
                return result;
            }
        }
    }
}
