/*
 * Reads profile.xml through the given loader into CurrentProfile when the file exists. Otherwise
 * CurrentProfile stays null, which GameplayHelper checks for.
 */
using System.Xml.Linq;
using DataBaseLib;

namespace GameLogic
{
    public class ProfileManager
    {
        private const string ProfileFile = "profile.xml";

        public readonly Profile CurrentProfile;

        public ProfileManager(IResourceLoader resourceLoader)
        {
            if (resourceLoader.Exists(ProfileFile))
            {
                CurrentProfile = new Profile();
                CurrentProfile.Read(new XmlNodeResult(XElement.Parse(resourceLoader.ReadAllText(ProfileFile))));
            }
        }
    }
}
