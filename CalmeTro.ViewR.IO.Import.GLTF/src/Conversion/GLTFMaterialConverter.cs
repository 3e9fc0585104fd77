/*
 * Builds one ViewR Material per glTF material, in parallel, and caches it under the material index
 * as a string for the mesh converter to look up. Images are loaded first through the shared
 * GLTFImageConverter, because albedo, normal and metallic-smoothness maps are taken from its cache
 * by image index. Base colour, metallic-roughness, normal map, texture transforms and opaque alpha
 * mode are carried over; the other glTF features checked below only log a warning. Each call to
 * LoadAllMaterials replaces the cache.
 */
using System.Collections.Concurrent;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.Logger;
using GLTF.Schema;
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    /// <summary>
    /// Converter of GLTFMaterial objects to ViewR Material objects.
    /// </summary>
    public class GLTFMaterialConverter
    {
        /// <summary>
        /// Keyed by glTF material index as a string; a null value marks a material still being
        /// built.
        /// </summary>
        private ConcurrentDictionary<string, Material> m_Materials;
        private readonly GLTFImageConverter m_ImageConverter;

        public GLTFMaterialConverter(GLTFImageConverter imageConverter)
        {
            m_ImageConverter = imageConverter;
        }

        public void LoadAllMaterials(GLTFRoot root, string filePath)
        {
            m_Materials = new ConcurrentDictionary<string, Material>();

            // With no materials the method returns before the image converter is called, so no
            // images are loaded.
            if (root.Materials == null)
                return;

            m_ImageConverter.LoadAllImages(root, filePath);

            Parallel.For(0, root.Materials.Count, (index) =>
            {
                string id = index.ToString();
                if (!m_Materials.TryAdd(id, null))
                {
                    return;
                }

                var gltfMaterial = root.Materials[index];

                // A new Guid is appended to the glTF name, so materials with the same or an empty
                // name still get distinct names.
                var material = new Material
                {
                    Name = gltfMaterial.Name + Guid.NewGuid()
                };

                var pbrMetallicRoughness = gltfMaterial.PbrMetallicRoughness;
                if (pbrMetallicRoughness != null)
                {
                    material = SetAlbedoParametersInMaterial(pbrMetallicRoughness, material);
                    material = SetMetallicRoughnessParametersInMaterial(pbrMetallicRoughness, material);
                    
                }

                if (gltfMaterial.NormalTexture != null)
                {
                    material = SetNormalTextureParametersInMaterial(gltfMaterial.NormalTexture, material);
                }

                if (gltfMaterial.CommonConstant != null)
                {
                    SmartLog.Warn("Lightmaps are currently not supported. CommonConstant was ignored.");
                }

                if (!gltfMaterial.DoubleSided)
                {
                    SmartLog.Warn("DoubleSided materials are always active. Negative DoubleSided value was ignored.");
                }

                if (gltfMaterial.EmissiveTexture != null)
                {
                    SmartLog.Warn("Emissive textures are currently not supported. EmissiveTexture was ignored. EmissiveFactor was ignored");

                }

                if (gltfMaterial.OcclusionTexture != null)
                {
                    SmartLog.Warn("Occlusion textures are currently not supported. OcclusionTexture was ignored.");
                }

                // Only OPAQUE clears the transparency flag on the material's images; other alpha
                // modes leave the flag as the images already have it.
                if(gltfMaterial.AlphaMode == AlphaMode.OPAQUE)
                {
                    material = SetTransparencyInMaterialImages(false, material);
                }

                // Replaces the placeholder so GetMaterial returns the finished material.
                m_Materials[id] = material;
            });
        }

        public Material GetMaterial(string id)
        {
            // Returns null for an index with no finished material.
            m_Materials.TryGetValue(id, out var outMaterial);
            return outMaterial;
        }


        private Material SetAlbedoParametersInMaterial(PbrMetallicRoughness pbrMetallicRoughness, Material material)
        {
            if (material == null)
                return null;

            // Opacity comes from the alpha of the base colour factor, while Color below keeps only
            // its gamma-converted RGB.
            material.Opacity = GLTFDataTypeConverter.ToAlpha(pbrMetallicRoughness.BaseColorFactor);

            if (pbrMetallicRoughness.BaseColorTexture != null)
            { 
                // Returns null if the image was not loaded.
                material.Albedo = m_ImageConverter.GetImage(pbrMetallicRoughness.BaseColorTexture.Index.Value.Source.Id.ToString());
            }

            material.Color = GLTFDataTypeConverter.ToViewRColor(pbrMetallicRoughness.BaseColorFactor);

            // GetTextureTransform accepts a null texture info, so this runs even without a base
            // colour texture.
            var textureTransform = GetTextureTransform(pbrMetallicRoughness.BaseColorTexture);
            if(textureTransform != null)
            {
                material.AlbedoOffset = GLTFDataTypeConverter.ToViewRVector2(textureTransform.Offset);
                material.AlbedoRotationRad = (float)textureTransform.Rotation;
                material.AlbedoTiling = GLTFDataTypeConverter.ToViewRVector2(textureTransform.Scale);
            }

            return material;
        }

        private Material SetMetallicRoughnessParametersInMaterial(PbrMetallicRoughness pbrMetallicRoughness, Material material)
        {
            if (material == null)
                return null;

            // Metallic is halved and roughness inverted: factors of 1.0 and 0.3 give Metallic 0.5
            // and Smoothness 0.7.
            material.Metallic = (float)pbrMetallicRoughness.MetallicFactor / 2.0f;
            material.Smoothness = 1.0f - (float)pbrMetallicRoughness.RoughnessFactor;

            if (pbrMetallicRoughness.MetallicRoughnessTexture != null)
            { 
                var gltfImage = m_ImageConverter.GetImage(pbrMetallicRoughness.MetallicRoughnessTexture.Index.Value.Source.Id.ToString());
                // GetImage hands back the cached instance, so setting FlipAlpha here changes that
                // image for every material that uses it.
                gltfImage.FlipAlpha = true;

                material.MetallicSmoothnessTex = gltfImage;
            }

            return material;
        }

        private Material SetNormalTextureParametersInMaterial(NormalTextureInfo normalTexture, Material material)
        {
            if (material == null)
                return null;

            // Null when the normal image was not loaded.
            material.NormalMap = m_ImageConverter.GetImage(normalTexture.Index.Value.Source.Id.ToString());
            var textureTransform = GetTextureTransform(normalTexture);
            if (textureTransform != null)
            {
                material.NormalOffset = GLTFDataTypeConverter.ToViewRVector2(textureTransform.Offset);
                material.NormalRotationRad = (float)textureTransform.Rotation;
                material.NormalTiling = GLTFDataTypeConverter.ToViewRVector2(textureTransform.Scale);
            }
            return material;
        }

        private static Material SetTransparencyInMaterialImages(bool isTransparent, Material material)
        {
            // Sets IsTransparent on each of the three image slots that is present; empty slots are
            // skipped.
            if (material == null)
                return null;

            if (material.Albedo != null)
            {
                material.Albedo.IsTransparent = isTransparent;
            }

            if (material.NormalMap != null)
            {
                material.NormalMap.IsTransparent = isTransparent;
            }

            if (material.MetallicSmoothnessTex != null)
            {
                material.MetallicSmoothnessTex.IsTransparent = isTransparent;
            }

            return material;
        }

        /// <summary>
        /// gets a Texturetransform out of a TextureInfo.
        /// If a Transform doesn't exist, a null object will be returned.
        /// </summary>
        private static ExtTextureTransformExtension GetTextureTransform(TextureInfo textureInfo)
        {
            // Looks the extension up by its glTF name and casts it; an entry under that key of
            // another type makes the cast throw.
            if (textureInfo != null
                && textureInfo.Extensions != null
                && textureInfo.Extensions.TryGetValue("KHR_texture_transform",
                    out var ext))
            {
                return (ExtTextureTransformExtension)ext;
            }
            return null;
        }

    }
}
