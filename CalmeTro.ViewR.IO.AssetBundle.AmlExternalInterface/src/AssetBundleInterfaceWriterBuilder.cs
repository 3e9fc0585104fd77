/*
 * Pairs the writer with components by runtime type: only AssetBundleComponent instances are
 * accepted, and each Create returns a new writer whatever component is passed.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.ExistingModels;

namespace CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface
{
    public class AssetBundleInterfaceWriterBuilder : IExternalInterfaceWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is AssetBundleComponent;
        }

        public IExternalInterfaceWriter Create(IComponent input)
        {
            return new AssetBundleInterfaceWriter();
        }
    }
}
