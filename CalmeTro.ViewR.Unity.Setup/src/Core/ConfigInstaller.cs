/*
 * Loads the CoreData asset from the "config" asset bundle and binds its ApplicationType so it can
 * be injected.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Unity.Common;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.Core
{
    public class ConfigInstaller : Installer
    {
        public override void InstallBindings()
        {
            CoreData coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
            Container.Bind<ApplicationType>().FromInstance(coreData.ApplicationType);
        }
    }
}
