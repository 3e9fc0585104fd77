/*
 * Bundles the internal element to write into and the AML file path, for attribute type writers.
 */
using Aml.Engine.CAEX;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public struct AttributeTypeWriterArgs
    {
        public InternalElementType InternalElementType { get; set; }
        public string FileName { get; set; }
    }    
}
