/*
 * Binds the SDK objects handler and the file import pieces as singletons: importer factory, import
 * command factory, file importer view model and node view model locator.
 */
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class ViewModelInstaller : MonoInstaller
    {
        public SdkObjectHandlerFactory SdkObjectHandlerFactory;

        public override void InstallBindings()
        {
            // Make() runs once, when the handler is first needed, with the users that
            // ViewRUsersInstallerBuilder creates; that single handler instance is shared by all
            // consumers.
            Container.Bind<ISDKObjectsHandler>().FromMethod(ctx =>
            {
                // The HMD and Powerwall users are set on the serialized factory before Make().
                // Resolving throws if either id is unbound.
                SdkObjectHandlerFactory.Hmd = ctx.Container.ResolveId<ViewRUser>("HMDUser");
                SdkObjectHandlerFactory.Powerwall = ctx.Container.ResolveId<ViewRUser>("PowerwallUser");
                return SdkObjectHandlerFactory.Make();
            }).AsSingle();

            // BindInterfacesAndSelfTo lets this one instance be resolved both by its concrete type
            // and by each interface it implements.
            Container.BindInterfacesAndSelfTo<ImporterFactory>().AsSingle();
            Container.BindInterfacesAndSelfTo<ImportCommandFactory>().AsSingle();
            Container.Bind<FileImporterViewModel>().AsSingle();
            Container.Bind<INodeViewModelLocator>().To<NodeViewModelLocator>().AsSingle();
        }
    }
}
