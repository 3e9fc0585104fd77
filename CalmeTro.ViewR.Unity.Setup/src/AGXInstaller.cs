using CalmeTro.NetworkServices.Executors;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.IXDEDOR.Disassembly;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.ViewModel.Components;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    /// <summary>
    /// Binds the physics disassembly: the engine elements and their factory, the simulation
    /// controller with the scene's floor, the pointer behaviours, the component builders, the view
    /// model and its network executor. LicenseInstallerMain calls it only when the licence holds
    /// the module.
    /// </summary>
    public class AGXInstaller : MonoBehaviour, IAGXInstaller
    {
        public GameObject Floor;

        public void InstallIXDEDOR(DiContainer container)
        {
            container.Bind<IPhysicsSettings>().To<PhysicsSettings>().AsSingle();

            // The simulation element is also injected into the other elements, which make their
            // bodies, geometries and joints in its simulation.
            container.BindInterfacesAndSelfTo<IxdedorSimulationFactoryElement>().AsSingle();
            container.Bind<IIxdedorFactoryElement>().To<IxdedorRigidbodyFactoryElement>().AsSingle();
            container.Bind<IIxdedorFactoryElement>().To<IxdedorMeshFactoryElement>().AsSingle();
            container.Bind<IIxdedorFactoryElement>().To<IxdedorLockJointFactoryElement>().AsSingle();
            container.Bind<IIxdedorFactory>().To<IxdedorFactory>().AsSingle();
            container.Bind<IIxdedorAntiGravityFactory>().To<IxdedorAntiGravityFactory>().AsSingle();

            container.Bind<IClickBehaviour>().To<DefaultClickBehaviour>().AsSingle().WhenInjectedInto<IxdedorClickBehaviour>();
            container.Bind<IEnterExitBehaviour>().To<DefaultEnterExitBehaviour>().AsSingle().WhenInjectedInto<IxdedorEnterExitBehaviour>();
            container.Bind<IIxdedorDragBehaviour>().To<IxdedorDragBehaviour>().AsSingle();
            container.Bind<IIxdedorClickBehaviour>().To<IxdedorClickBehaviour>().AsSingle();
            container.Bind<IIxdedorEnterExitBehaviour>().To<IxdedorEnterExitBehaviour>().AsSingle();

            container.Bind<ISimulationController>().To<IxdedorSimulationController>().AsSingle().WithArguments(Floor);
            // Parts are picked in the application's selection, that of the viewport user.
            container.Bind<ISelector>().FromMethod(ctx => ctx.Container.ResolveId<ViewRUser>("ViewPortUser").Selector)
                .WhenInjectedInto<DisassemblyViewModel>();
            container.Bind<IDisassemblyViewModel>().To<DisassemblyViewModel>().AsSingle();

            container.Bind<IComponentViewModelBuilder>().To<IxdedorComponentViewModelBuilder>().AsCached();
            container.Bind<IComponentViewBuilder>().To<IxdedorComponentViewBuilder>().AsCached();

            container.Bind<INetworkServiceExecutor>().To<DisassemblyServiceExecutor>().AsSingle().NonLazy();
        }
    }
}
