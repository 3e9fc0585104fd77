using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    /// <summary>
    /// Binds the SDK object handler and the import and view-model services.
    /// </summary>
    public class ViewModelInstaller : MonoInstaller
    {
        public SdkObjectHandlerFactory SdkObjectHandlerFactory;

        public override void InstallBindings()
        {
            // Make() runs once at install time, and that single handler instance is shared by all
            // consumers.
            Container.Bind<ISDKObjectsHandler>().FromInstance(SdkObjectHandlerFactory.Make()).AsSingle();

            // BindInterfacesAndSelfTo lets consumers resolve either the concrete factory or any
            // interface it implements.
            Container.BindInterfacesAndSelfTo<ImporterFactory>().AsSingle();
            Container.BindInterfacesAndSelfTo<ImportCommandFactory>().AsSingle();
            Container.Bind<FileImporterViewModel>().AsSingle();
            Container.Bind<INodeViewModelLocator>().To<NodeViewModelLocator>().AsSingle();
        }
    }
}
