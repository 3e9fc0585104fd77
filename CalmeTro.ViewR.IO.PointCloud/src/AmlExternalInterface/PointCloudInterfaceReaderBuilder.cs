/*
 * Matches only external interfaces named exactly PointCloudInterface, with case counting, which is
 * the name the writer creates. For each match it builds a reader on the Unity main thread
 * dispatcher, and Create does not use the interface passed to it.
 */
using Aml.Engine.CAEX;
using System;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.PointCloud.AmlExternalInterface
{
    public class PointCloudInterfaceReaderBuilder : IExternalInterfaceReaderBuilder
    {
        public bool CanCreate(ExternalInterfaceType obj)
        {
            return obj.Name.Equals("PointCloudInterface");
        }

        public IExternalInterfaceReader Create(ExternalInterfaceType input)
        {
            return new PointCloudInterfaceReader(UnityMainThreadDispatcher.Instance());
        }
    }
}
