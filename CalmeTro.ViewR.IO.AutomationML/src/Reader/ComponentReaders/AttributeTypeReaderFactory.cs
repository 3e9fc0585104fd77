/*
 * Closes AbstractReflectionFactory over CAEX AttributeType inputs and IAttributeTypeReader
 * outputs, adding no members.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
	public class AttributeTypeReaderFactory :
		AbstractReflectionFactory<AttributeType, IAttributeTypeReader>, IAttributeTypeReaderFactory
	{
	}
}
