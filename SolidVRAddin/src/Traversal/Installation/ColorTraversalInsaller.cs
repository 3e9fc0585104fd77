/*
 * Zenject installer that binds each traversal interface to its concrete class as a singleton, so
 * every consumer in the container shares one instance. The traversal classes receive these as
 * LazyInject, so each singleton is built on its first Value access.
 */
using Zenject;
using Traversal;
using SolidVRAddin;
using Traversal.Interfaces;

namespace Traversal.Installation
{
    public class ColorTraversalInsaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<IMyConverter>().To<MyConverter>().AsSingle();
            // Because this binding is AsSingle, MyAssemblyTraversal, MyPartTraversal and
            // MyRenderMaterialHandler all receive the same MyFileHandler. Whichever Initializer
            // call ran last decides the file they all write to.
            Container.Bind<IMyFileHandler>().To<MyFileHandler>().AsSingle();
            Container.Bind<IMyNullHandler>().To<MyNullHandler>().AsSingle();
            Container.Bind<IMyAssemblyTraversal>().To<MyAssemblyTraversal>().AsSingle();
            Container.Bind<IMyPartTraversal>().To<MyPartTraversal>().AsSingle();
            Container.Bind<IMyRenderMaterialHandler>().To<MyRenderMaterialHandler>().AsSingle();
            Container.Bind<ITraversalHandler>().To<TraversalHandler>().AsSingle();
        }
    }
}
