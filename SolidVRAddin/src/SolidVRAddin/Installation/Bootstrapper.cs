/*
 * Builds the add-in's object graph in one Zenject container. BindAll binds the SolidWorks
 * application, a bitmap handler adapter and the command manager for the add-in cookie, then runs
 * the installers for serialization, process control, UI, network and event handling, and creates
 * the NonLazy bindings. The resolved RibbonViewModel singleton becomes the object SolidWorks calls
 * for ribbon commands by method name. The process factory lives in its own subcontainer, so each
 * Make call gets a new adapter while the factory stays single.
 */
using System.Windows.Forms;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using SolidVRAddin.View;
using SolidVRAddin.Interface;
using SolidVRAddin.Installation;
using SolidVRAddin.Serialization;
using SolidVRAddin.SolidworksEventHandling;
using SolidVRAddin.ViewModels;
using SolidWorks.Interop.sldworks;
using SolidWorksTools.File;
using Zenject;
using Traversal.Installation;
using Traversal.Interfaces;

namespace SolidVRAddin.Installation
{
    public class Bootstrapper
    {
        /// <summary>
        /// Exposed through DiContainer; it holds bindings only after BindAll has run.
        /// </summary>
        private readonly DiContainer m_DiContainer;

        public DiContainer DiContainer => m_DiContainer;

        public Bootstrapper()
        {
            m_DiContainer = new DiContainer();
        }

        /// <summary>
        /// cookie selects this add-in's command manager and is passed again to
        /// SetAddinCallbackInfo2 so the callbacks belong to this add-in.
        /// </summary>
        public void BindAll(ISldWorks sldWorks, int cookie)
        {
            try
            {
                // These three instances are bound before the installers run, because constructors
                // such as RibbonViewModel's take ISwApplication and ICommandManager.
                m_DiContainer.Bind<ISwApplication>().FromInstance(new SwApplication(sldWorks)).AsSingle();
                m_DiContainer.Bind<IBitmapHandlerAdapter>().To<BitmapHandlerAdapter>().AsSingle().WithArguments(new BitmapHandler());
                m_DiContainer.Bind<ICommandManager>().FromInstance(sldWorks.GetCommandManager(cookie)).AsSingle();

                m_DiContainer.Install<MainInstaller>();
                m_DiContainer.Install<UiInstaller>();
                m_DiContainer.Install<NetworkInstaller>();
                m_DiContainer.Install<ColorTraversalInsaller>();
                m_DiContainer.Install<SwEventInstaller>();


                // Creates every binding marked NonLazy, such as the network handler, progress bar
                // service, ribbon view and view model, now instead of on first request.
                m_DiContainer.ResolveRoots();

                // Resolve returns the RibbonViewModel that ResolveRoots already built, because it
                // is bound AsSingle.
                sldWorks.SetAddinCallbackInfo2(0, m_DiContainer.Resolve<RibbonViewModel>(), cookie);

            }
            catch (System.Exception e)
            {
                // A failure in binding or construction is shown to the user as the full exception
                // text and not rethrown, so BindAll returns with a partly built container.
                sldWorks.SendMsgToUser(e.ToString());
            }
        }
    }

    public class MainInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<ISceneSerializer>().To<SceneSerializer>().AsSingle();
            Container.Bind<IPartSerializer>().To<PartSerializer>().AsSingle();
            Container.Bind<IMaterialProvider>().To<MaterialProvider>().AsSingle();
            Container.Bind<ISolidVRLicenseaManager>().To<SolidVRLicenseaManager>().AsSingle();
            Container.Bind<ISolidVRStarter>().To<SolidVRStarter>().AsSingle();
            Container.Bind<IMyTimer>().To<MyTimer>().AsSingle();

            // Zenject injects the subcontainer built by InstallProcessFactory into
            // SolidVRProcessFactory, so the factory's Resolve calls see the transient adapter
            // binding.
            Container.Bind<Process.ISolidVRProcessFactory>().FromSubContainerResolve().ByMethod(InstallProcessFactory).AsSingle();
        }

        private static void InstallProcessFactory(DiContainer subContainer)
        {
            subContainer.Bind<Process.ISolidVRProcessAdapter>().To<Process.SolidVRProcessAdapter>().AsTransient();
            subContainer.Bind<Process.ISolidVRProcessFactory>().To<Process.SolidVRProcessFactory>().AsSingle();
        }
    }

    public class NetworkInstaller : Installer
    {
        public override void InstallBindings()
        {
            // The client's ConnectionSettings use a timeout of 100 and its own local port 31334;
            // NetworkHandler.Connect dials the viewer's control server on 31333.
            Container.BindInterfacesTo<Client>().AsSingle()
                .WithArguments(new ConnectionSettings()
                {
                    ConnectionTimeout = 100,
                    StandardPort = 31334
                });
            // NonLazy makes ResolveRoots construct this even when nothing injects it.
            Container.BindInterfacesTo<NetworkHandler>().AsSingle().NonLazy();
            Container.Bind<INetworkProcessRegistrator>().To<NetworkProcessRegistrator>().AsSingle();
            Container.Bind<INetworkSender>().To<NetworkSender>().AsSingle();
            Container.Bind<IProgressbarService>().To<ProgressbarService>().AsSingle().NonLazy();
            Container.Bind<ISceneTransferService>().To<SceneTransferService>().AsSingle().WithArguments(60f);
        }
    }


    public class SwEventInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<IDocumentEventHandler>().To<DocumentEventHandler>().AsSingle();
            Container.Bind<IDocView>().To<DocView>().AsSingle();
            Container.Bind<IPartEventHandler>().To<PartEventHandler>().AsSingle();
            Container.Bind<ISwEventHandler>().To<SwEventHandler>().AsSingle();
        }
    }

    public class UiInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<IUIBuilder>().To<UIBuilder>().AsSingle();
            Container.BindInterfacesTo<RibbonView>().AsSingle().NonLazy();
            Container.Bind<RibbonViewModel>().AsSingle().NonLazy();
        }
    }
}
