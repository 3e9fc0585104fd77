/*
 * Startup-scene installer that binds a license manager and the inspector-assigned missing-license
 * window.
 */
using CalmeTro.ViewR.Unity.Scenes.Startup;
using CalmeTro.ViewR.Common.License;
using Zenject;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class LicenseInstallerStartup : MonoInstaller
    {
        [SerializeField] private MissingLicenseWindow m_MissingLicenseWindow;

        public override void InstallBindings()
        {
            // A new manager is created on every install.
            Container.Bind<ILicenseManager>().FromInstance(new LicenseManagerFactory().Create(true));
            // If the field is unassigned in the inspector, a null instance is bound.
            Container.BindInterfacesAndSelfTo<MissingLicenseWindow>().FromInstance(m_MissingLicenseWindow);
        }
    }
}
