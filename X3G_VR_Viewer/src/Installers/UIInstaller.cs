/*
 * Registers UI-side services: path and user configuration handling, the layer and settings windows
 * with their view models, dialogs, window handling, and the ribbon and toolbar view models. View
 * models that react to connection changes are added as further IConnectionStateChangedHandler
 * bindings to their own singleton. If both installers share a container, these join the handlers
 * bound in the network installer.
 */
using X3G_VR_Viewer.Configuration;
using X3G_VR_Viewer.Layer;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.Settings;
using X3G_VR_Viewer.View;
using X3G_VR_Viewer.Viewport;
using Zenject;

namespace X3G_VR_Viewer.Installers
{
    public class UiInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<IPathProvider>().To<PathProvider>().AsSingle();
            Container.Bind<IUserConfigSerializer>().To<UserConfigSerializer>().AsSingle();
            // NonLazy creates UserConfig at container build, resolving its serializer and path
            // provider then.
            Container.Bind<IUserConfig>().To<UserConfig>().AsSingle().NonLazy();
            Container.Bind<IInitialPowerwallConfigLoader>().To<InitialPowerwallConfigLoader>().AsSingle();

            // The helpers add to the same Container. Zenject resolves only after all bindings are
            // installed, so calling them here rather than later changes nothing.
            InstallLayerWindow();
            InstallSettingsWindow();
            Container.Bind<IActiveViewportCameraSynchronizer>().To<ActiveViewportCameraSynchronizer>().AsSingle();
            Container.Bind<ICommandManagerProxy>().To<CommandManagerProxy>().AsSingle();
            Container.Bind<IConfirmationDialog>().To<ConfirmationDialog>().AsSingle();
            Container.Bind<IWarningDialog>().To<WarningDialog>().AsSingle();
            Container.Bind<IWindowContentFactory>().To<WindowContentFactory>().AsSingle();
            Container.Bind<WindowHandler>().AsSingle().NonLazy();
            Container.Bind<RibbonViewModel>().AsSingle().NonLazy();
            Container.Bind<IConnectionStateChangedHandler>().To<RibbonViewModel>().FromResolve();
            Container.Bind<ToolbarViewModel>().AsSingle().NonLazy();
        }

        private void InstallSettingsWindow()
        {
            Container.Bind<ISettingsWindow>().To<SettingsWindow>().AsSingle();
            // Bound concretely once so that ISettingsViewModel and the connection handler binding
            // below resolve to this same instance.
            Container.Bind<SettingsViewModel>().AsSingle().NonLazy();
            Container.Bind<ISettingsViewModel>().To<SettingsViewModel>().FromResolve();
            Container.Bind<IConnectionStateChangedHandler>().To<SettingsViewModel>().FromResolve();

            Container.Bind<PowerwallSettingsViewModel>().AsSingle().NonLazy();
            Container.Bind<IPowerwallSettingsViewModel>().To<PowerwallSettingsViewModel>().FromResolve();
            Container.Bind<IConnectionStateChangedHandler>().To<PowerwallSettingsViewModel>().FromResolve();
        }

        private void InstallLayerWindow()
        {
            Container.Bind<ILayerWindow>().To<LayerWindow>().AsSingle();
            // NonLazy creates the layer view model at startup, while the layer window and data
            // container are created on first request.
            Container.Bind<ILayerViewModel>().To<LayerViewModel>().AsSingle().NonLazy();
            Container.Bind<ILayerDataContainer>().To<LayerDataContainer>().AsSingle();
        }
    }
}
