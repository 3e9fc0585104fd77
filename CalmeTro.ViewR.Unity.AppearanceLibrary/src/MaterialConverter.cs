/*
 * Public entry point that converts a geometry Material to a Unity Material. It asks
 * ConverterFactory for the matching converter and runs it; each call builds a new converter, while
 * image conversions share the static texture cache.
 */
using CalmeTro.ViewR.Unity.AppearanceLibrary.Converter;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;
using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary
{
    public class MaterialConverter
    {
        private ConverterFactory m_ConverterFactory;

        public MaterialConverter()
        {
            m_ConverterFactory = new ConverterFactory();
        }

        public Material BuildMaterial(MaterialConst material)
        {
            var converter = m_ConverterFactory.GetConverter(material);
            return converter.Make(material);
        }

    }
}
