/*
 * Defines how a component is written to AutomationML, given a target internal element and a file
 * path.
 */
namespace CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer
{
    using CalmeTro.ViewR.Data.Component;

    using System;
    using Aml.Engine.CAEX;
    using Aml.Engine.CAEX.Extensions;

    /// <summary>
    /// Copied by value into each Write call, so reassigning its properties there leaves the
    /// caller's copy unchanged.
    /// </summary>
    public struct ExternalInterfaceWriterArgs
    {
        public InternalElementType InternalElementType { get; set; }
        public String FilePath { get; set; }
    }

    public interface IExternalInterfaceWriter
    {
        void Write(IComponent component, ExternalInterfaceWriterArgs args);
    }
}
