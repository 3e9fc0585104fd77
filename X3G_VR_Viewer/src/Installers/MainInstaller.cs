/*
 * Zenject installer that registers the plugin's core services in the container, most of them as
 * singletons. Bindings marked NonLazy are created when the container is built, not on first
 * request. The help document handler and the process factory are each built in their own
 * subcontainer, so their inner bindings stay out of the main container.
 */
using System.Globalization;
using CalmeTro.NetworkServices.General.Invoker;
using X3G_VR_Viewer.Actions;
using X3G_VR_Viewer.Configuration;
using X3G_VR_Viewer.Entities;
using X3G_VR_Viewer.Licensing;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.Process;
using Zenject;

namespace X3G_VR_Viewer.Installers
{
    public class MainInstaller : Installer
    {
        public override void InstallBindings()
        {
            // Binds the lowercase two-letter UI language, such as "de" for a German culture, under
            // the ID "LanguageID". Only injections asking for that ID receive it.
            Container.Bind<string>().WithId("LanguageID").FromInstance(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower());

            Container.Bind<ILicensingHandler>().To<LicensingHandler>().AsSingle();
            Container.Bind<ILocalizationHandler>().To<LocalizationHandler>().AsSingle();
            Container.Bind<IViewRStarter>().To<ViewRStarter>().AsSingle();

            Container.Bind<IProcessControl>().To<ProcessControl>().AsSingle().NonLazy();
            Container.Bind<HelpDocumentHandler>().FromSubContainerResolve()
                     .ByMethod(InstallHelpDocumentHandler)
                     .AsSingle().NonLazy();
            Container.Bind<IEntityWatchDog>().To<EntityWatchDog>().AsSingle().NonLazy();
            Container.Bind<IProcessFactory>().FromSubContainerResolve()
                     .ByMethod(InstallProcessFactory)
                     .AsSingle();

            Container.Bind<IActionRegistry>().To<ActionRegistry>().AsSingle();

            Container.Bind<IPluginStateMachine>().To<PluginStateMachine>().AsSingle();
        }

        private static void InstallProcessFactory(DiContainer subContainer)
        {
            // AsTransient gives a new ProcessAdapter on every resolution inside this subcontainer,
            // unlike the singletons elsewhere.
            subContainer.Bind<IProcessAdapter>().To<ProcessAdapter>().AsTransient();
            subContainer.Bind<IProcessFactory>().To<ProcessFactory>().AsSingle();
        }

        private static void InstallHelpDocumentHandler(DiContainer subContainer)
        {
            // This unnamed string binding is visible only inside the subcontainer.
            // HelpDocumentHandler's string dependency gets the language code without using the
            // ID-bound string of the main container.
            subContainer.Bind<string>().FromInstance(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower());
            subContainer.Bind<HelpDocumentHandler>().AsSingle();
        }
    }
}
