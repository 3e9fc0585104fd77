/*
 * Binds INodeViewBuilderFactory to a method that builds a NodeViewBuilderFactory. NodeViewBuilder
 * is its fallback builder, and a separate builder handles ExistingNodeViewModel.
 */
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.Unity.View;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.Core
{
    public class NodeViewBuilderInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<INodeViewBuilderFactory>().FromMethod(Method);
        }

        private INodeViewBuilderFactory Method(InjectContext injectContext)
        {
            var nodeViewBuilder = injectContext.Container.Instantiate<NodeViewBuilder>();
            var existingNodeViewBuilder = injectContext.Container.Instantiate<ExistingNodeViewBuilder>();
            var nodeViewBuilderFactory = new NodeViewBuilderFactory(nodeViewBuilder);

            // Builders are keyed by view model type, so only ExistingNodeViewModel instances reach
            // the ExistingNodeViewBuilder.
            nodeViewBuilderFactory.RegisterBuilder(typeof(ExistingNodeViewModel), existingNodeViewBuilder);
            return nodeViewBuilderFactory;
        }
    }
}
