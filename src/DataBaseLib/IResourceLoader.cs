/*
 * File access by name: check whether a file exists, read it as text or bytes, and write text.
 */
namespace DataBaseLib
{
    public interface IResourceLoader
    {
        bool Exists(string file);
        string ReadAllText(string file);
        byte[] ReadAllBytes(string file);
        void WriteAllText(string file, string contents);
    }
}
