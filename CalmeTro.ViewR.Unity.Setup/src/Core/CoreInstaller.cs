/*
 * Runs the node view builder, node view model builder and config installers in one container.
 */
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.Core
{
    public class CoreInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Install<NodeViewBuilderInstaller>();
            Container.Install<NodeViewModelBuilderInstaller>();
            Container.Install<ConfigInstaller>();
        }
    }
}
