/*
 * Converts MaterialRoughness values by running the shared ConverterBase step with the
 * SYNEVELRoughness shaders, then adding roughness either as a texture or as a single value. Both
 * shaders are loaded from Resources on first use and kept for the life of this converter.
 */
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;
using MaterialRoughness = CalmeTro.ViewR.Data.Geometry.MaterialRoughness;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal class RoughnessConverter : ConverterBase
    {
        private Shader m_OpaqueShader;
        private Shader m_TransparentShader;

        protected override Shader OpaqueShader
        {
            get
            {
                if (m_OpaqueShader == null)
                    m_OpaqueShader = Resources.Load<Shader>("Shaders/SYNEVELRoughnessOpaque");

                return m_OpaqueShader;
            }
        }

        protected override Shader TransparentShader
        {
            get
            {
                if (m_TransparentShader == null)
                    m_TransparentShader = Resources.Load<Shader>("Shaders/SYNEVELRoughnessTransparent");

                return m_TransparentShader;
            }
        }

        public RoughnessConverter(ImageConverter converter) : base(converter) { }

        public override Material Make(MaterialConst material)
        {
            // The input must be a MaterialRoughness; anything else becomes null here, and
            // base.Make then throws a NullReferenceException.
            var materialRoughness = material as MaterialRoughness;
            var unityMaterial = base.Make(materialRoughness);
            bool hasRoughnessTex = materialRoughness.RoughnessTex != null;


            // When a roughness texture exists, the scalar is written as 0, so a material with a
            // texture and Roughness 0.7 gets 0 here rather than 0.7.
            unityMaterial.SetFloat("_Roughness", hasRoughnessTex ? 0 : materialRoughness.Roughness);

            if (hasRoughnessTex)
            {
                unityMaterial.SetTexture("_RoughnessTex", m_ImageConverter.ConvertImage(materialRoughness.RoughnessTex).Texture);
                // The roughness map reuses the albedo offset and tiling, so it is placed exactly
                // like the albedo texture.
                unityMaterial.SetTextureOffset("_RoughnessTex", material.AlbedoOffset.ToUnityVector2());
                unityMaterial.SetTextureScale("_RoughnessTex", material.AlbedoTiling.ToUnityVector2());
            }

            return unityMaterial;
        }
    }
}
