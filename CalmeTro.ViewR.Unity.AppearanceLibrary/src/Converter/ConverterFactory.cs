/*
 * Chooses a material converter for a geometry Material, where the order of the tests matters. Each
 * converter gets a fresh ImageConverter, but all of them share the static image cache.
 */
using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;
using System;
using MaterialRoughness = CalmeTro.ViewR.Data.Geometry.MaterialRoughness;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal class ConverterFactory
    {
        public IConverter GetConverter(MaterialConst material)
        {
            // Any non-black emissive colour wins over the type tests, so even a MaterialRoughness
            // gets the glow converter. The type tests are exact, so other subclasses throw unless
            // IsStandard is set.
            if (material.EmissiveColor != Data.Geometry.Color.Black)
            {
                return new EmissiveConverter(new ImageConverter());
            }
            else if (material.GetType() == typeof(MaterialConst) || material.IsStandard)
                return new StandardConverter(new ImageConverter());
            else if (material.GetType() == typeof(MaterialRoughness))
                return new RoughnessConverter(new ImageConverter());
            else
                throw new NotSupportedException(string.Format("No Converter for {0} found.", material.GetType()));
        }
    }
}
