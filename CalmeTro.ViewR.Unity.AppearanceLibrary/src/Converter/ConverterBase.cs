/*
 * Shared material-building step for the standard and roughness converters. It turns a geometry
 * Material into a Unity Material using the subclass's opaque or transparent shader. It copies
 * name, colour, opacity and metallic values, and binds albedo, metallic-smoothness and normal
 * textures when they are present. Images go through the ImageConverter passed in, whose cache is
 * static, so the albedo converted while choosing the shader is served from that cache when it is
 * bound.
 */
using CalmeTro.ViewR.Unity.Utils;

using UnityEngine;

using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal abstract class ConverterBase : IConverter
    {
        protected ImageConverter m_ImageConverter;

        protected abstract Shader OpaqueShader { get; }
        protected abstract Shader TransparentShader { get; }

        public ConverterBase(ImageConverter converter)
        {
            m_ImageConverter = converter;
        }

        public virtual Material Make(MaterialConst material)
        {
            // The shader is fixed here. A transparent result needs either opacity below 1 or
            // transparent albedo pixels, as decided by IsTransparent.
            var unityMaterial = new Material(IsTransparent(material) ? TransparentShader : OpaqueShader);

            unityMaterial.name = material.Name;
            unityMaterial.enableInstancing = true;

            // Opacity is floored at 0.19, so 0.05 is stored as 0.19 while 0.6 is kept.
            unityMaterial.SetFloat("_Opacity", material.Opacity < 0.19f ? 0.19f : material.Opacity);
            unityMaterial.SetFloat("_Metallic", material.Metallic);

            unityMaterial.color = material.Color.ToUnityColor();

            if (!(material.Albedo is null))
            {
                unityMaterial.SetTexture("_MainTex", m_ImageConverter.ConvertImage(material.Albedo).Texture);
                unityMaterial.SetTextureOffset("_MainTex", material.AlbedoOffset.ToUnityVector2());
                unityMaterial.SetTextureScale("_MainTex", material.AlbedoTiling.ToUnityVector2());
                unityMaterial.SetFloat("_MainTexRotation", material.AlbedoRotationRad);
            }

            if (!(material.MetallicSmoothnessTex is null))
            {
                unityMaterial.SetTexture("_MetallicTex", m_ImageConverter.ConvertImage(material.MetallicSmoothnessTex).Texture);
                unityMaterial.SetTextureOffset("_MetallicTex", material.AlbedoOffset.ToUnityVector2());
                unityMaterial.SetTextureScale("_MetallicTex", material.AlbedoTiling.ToUnityVector2());
            }

            if (!(material.NormalMap is null))
            {
                unityMaterial.SetTexture("_NormalTex", m_ImageConverter.ConvertImage(material.NormalMap).Texture);
                unityMaterial.SetTextureOffset("_NormalTex", material.NormalOffset.ToUnityVector2());
                unityMaterial.SetTextureScale("_NormalTex", material.NormalTiling.ToUnityVector2());
                unityMaterial.SetFloat("_NormalTexRotation", material.NormalRotationRad);
            }

            return unityMaterial;
        }

        protected bool IsTransparent(MaterialConst material)
        {
            bool hasImageTransparency = false;

            if (!(material.Albedo is null))
                hasImageTransparency = m_ImageConverter.ConvertImage(material.Albedo).IsTransparent;

            // Example: opacity 1 with an albedo whose pixels all have alpha 0.99 stays opaque.
            // Opacity 0.8, or any albedo pixel below 0.98 when the image does not state its
            // transparency, picks the transparent shader.
            return material.Opacity < 1f | hasImageTransparency;
        }
    }
}
