/*
 * Binds INodeViewModelBuilderFactory to a method that builds a NodeViewModelBuilderFactory.
 * NodeViewModelBuilder is its default builder, and ExistingNodeViewModelBuilder is registered
 * under a string key.
 */
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.ViewModel;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.Core
{
    public class NodeViewModelBuilderInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<INodeViewModelBuilderFactory>().FromMethod(CreateFactory);
        }

        private INodeViewModelBuilderFactory CreateFactory(InjectContext injectContext)
        {
            var nodeViewModelBuilder = injectContext.Container.Instantiate<NodeViewModelBuilder>();
            var existingNodeViewBuilder = injectContext.Container.Instantiate<ExistingNodeViewModelBuilder>();
            var nodeViewModelBuilderFactory = new NodeViewModelBuilderFactory(nodeViewModelBuilder);

            // Unlike the view factory, this one is keyed by the string "ExistingGameObject" rather
            // than by a type.
            nodeViewModelBuilderFactory.RegisterBuilder("ExistingGameObject", existingNodeViewBuilder);
            return nodeViewModelBuilderFactory;
        }
    }
}
