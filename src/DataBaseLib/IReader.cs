/*
 * Lets a type fill itself from an XML node; Profile uses it for profile.xml.
 */
namespace DataBaseLib
{
    public interface IReader
    {
        void Read(XmlNodeResult xmlNodeResult);
    }
}
