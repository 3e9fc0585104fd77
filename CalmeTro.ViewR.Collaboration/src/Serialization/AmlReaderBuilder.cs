/*
 * Selects AmlReader for AutomationML attributes named Networking and creates a new reader for each
 * one.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.Collaboration.Serialization
{
    public class AmlReaderBuilder : IAttributeTypeReaderBuilder
    {
        public bool CanCreate(AttributeType obj)
        {
            return obj.Name != null && obj.Name == "Networking";
        }

        /// <summary>
        /// The input is not used, because the reader itself finds the IP and StandardPort children.
        /// </summary>
        public IAttributeTypeReader Create(AttributeType input)
        {
            return new AmlReader();
        }
    }
}
