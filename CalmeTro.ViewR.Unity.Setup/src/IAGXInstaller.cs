/*
 * Contract for installing bindings into a given Zenject container.
 */
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public interface IAGXInstaller
    {
        void InstallIXDEDOR(DiContainer container);
    }
}
