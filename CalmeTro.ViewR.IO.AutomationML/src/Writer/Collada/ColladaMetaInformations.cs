/*
 * Holds the COLLADA schema namespace that qualifies every element these writers create.
 */
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    static class ColladaMetaInformations
    {
        public static readonly XNamespace ColladaNamespace = "http://www.collada.org/2008/03/COLLADASchema";
    }
}
