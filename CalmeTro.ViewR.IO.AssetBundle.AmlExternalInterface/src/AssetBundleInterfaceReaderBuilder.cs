/*
 * Selects the reader for interfaces named exactly "AssetBundleInterface", which is the writer's
 * name for them, and gives each reader the Unity main-thread dispatcher.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.Unity.Common;

namespace CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface
{
    public class AssetBundleInterfaceReaderBuilder : IExternalInterfaceReaderBuilder
    {
        public bool CanCreate(ExternalInterfaceType obj)
        {
            return obj.Name.Equals("AssetBundleInterface");
        }

        public IExternalInterfaceReader Create(ExternalInterfaceType input)
        {
            return new AssetBundleInterfaceReader(UnityMainThreadDispatcher.Instance());
        }
    }
}
