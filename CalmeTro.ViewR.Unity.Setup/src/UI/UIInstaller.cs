/*
 * Zenject installer whose InstallBindings adds no bindings.
 */
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.UI
{
    public class UIInstaller : Installer
    {
        public override void InstallBindings()
        { }        
    }
}
