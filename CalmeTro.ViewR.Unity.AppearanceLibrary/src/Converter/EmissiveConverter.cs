/*
 * Builds an emissive Unity material from the SYNEVELGlow shader in Resources. It carries over only
 * emissive colour, emissive strength and opacity; name, base colour and textures are not set.
 */
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal class EmissiveConverter : IConverter
    {
        private const string SYNEVELGlow = "Shaders/SYNEVELGlow";

        private ImageConverter m_ImageConverter;

        public EmissiveConverter(ImageConverter converter)
        {
            m_ImageConverter = converter;
        }

        public Material Make(MaterialConst material)
        {
            var unityMaterial = new Material(Resources.Load<Shader>(SYNEVELGlow));
            unityMaterial.SetColor("_EmissiveColor", material.EmissiveColor.ToUnityColor());
            unityMaterial.SetFloat("_EmissiveStrength", material.EmissiveStrength);
            // Uses the same 0.19 opacity floor as ConverterBase, so both converter families clamp
            // opacity alike.
            unityMaterial.SetFloat("_Opacity", material.Opacity < 0.19f ? 0.19f : material.Opacity);
            return unityMaterial;
        }
    }
}
