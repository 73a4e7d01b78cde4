/*
 * Takes the application config and a resource loader, keeps neither, and does nothing on update.
 */
using DataBaseLib;

namespace GameLogic
{
    public class AssetBundleManager
    {
        public AssetBundleManager(ApplicationConfig applicationConfig, IResourceLoader resourceLoader)
        {
        }

        public void OnUpdate()
        {
        }
    }
}
