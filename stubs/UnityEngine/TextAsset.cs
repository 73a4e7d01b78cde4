// Stand-in for Unity's UnityEngine.TextAsset.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public readonly byte[] bytes;

        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(bytes); }
        }
    }
}
