/*
 * Chooses the point cloud writer for any component that is a PointCloudComponent, the type the
 * writer casts to, and builds it with the Unity main thread dispatcher. Create does not use the
 * component passed to it.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.PointCloud.Ply;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.PointCloud.AmlExternalInterface
{
    public class PointCloudInterfaceWriterBuilder : IExternalInterfaceWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is PointCloudComponent;
        }

        public IExternalInterfaceWriter Create(IComponent input)
        {
            return new PointCloudInterfaceWriter(UnityMainThreadDispatcher.Instance());
        }
    }
}
