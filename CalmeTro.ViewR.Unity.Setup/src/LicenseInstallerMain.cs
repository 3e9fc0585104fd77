/*
 * Binds the license manager, creating one if none was assigned, and runs the extra installer only
 * when the license lists that module.
 */
using CalmeTro.ViewR.Common.License;
using System;
using System.Linq;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class LicenseInstallerMain : MonoInstaller
    {
        [Inject]
        public IAGXInstaller IxdedorInstaller { get; set; }
        /// <summary>
        /// Has no [Inject], so it is either set before installation or created on the spot.
        /// </summary>
        public ILicenseManager LicenseManager { get; set; }

        public override void InstallBindings()
        {
            if (LicenseManager == null)
                LicenseManager = new LicenseManagerFactory().Create();
            // The null-conditional skips binding without a container, but the manager is still
            // created.
            Container?.Bind<ILicenseManager>().FromInstance(LicenseManager);
            // A null Modules gives null, which is not equal to true, so the installer is skipped.
            if (LicenseManager.Modules?.Contains("Algoryx(IXDEDOR)") == true)
            {
                IxdedorInstaller.InstallIXDEDOR(Container);
            }
        }
    }
}
