/*
 * Builds a Material from a ViewR technique element. It reads a required albedoColor, optional
 * albedo, metallicSmoothness and normalMap textures, and required uvOffset and uvTilling values.
 * Each texture element names a newparam sid, which is looked up in paramLib to get the Image.
 * Opacity is left for EffectLibraryParser to set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class ViewRTechniqueParser
    {

        public static Material ParseViewRTechnique(XNamespace colladaNamespace, XElement viewRTechnique,
            Dictionary<string, Image> paramLib)
        {
            var albedoColor = ParseAlbedoColor(colladaNamespace, viewRTechnique);
            var albedo = ParseAlbedo(colladaNamespace, paramLib, viewRTechnique);
            var metallicSmoothness = ParseMetallicSmoothness(colladaNamespace, paramLib, viewRTechnique);
            var normalMap = ParseNormalMap(colladaNamespace, paramLib, viewRTechnique);
            // One offset and one tiling pair are applied to both the albedo and the normal map,
            // because this parser reads no separate values for the normal map.
            var uvOffset = UVElementParser.ParseUVOffset(colladaNamespace, viewRTechnique);
            var uvTilling = UVElementParser.ParseUVTilling(colladaNamespace, viewRTechnique);
            var material = new Material
            {
                Albedo = albedo,
                Color = albedoColor,
                MetallicSmoothnessTex = metallicSmoothness,
                AlbedoOffset = uvOffset,
                NormalOffset = uvOffset,
                AlbedoTiling = uvTilling,
                NormalTiling = uvTilling,
                NormalMap = normalMap
            };
            return material;
        }

        private static Color ParseAlbedoColor(XNamespace colladaNamespace, XElement viewRTechnique)
        {
            var albedoColorEl = viewRTechnique.Element(colladaNamespace + "albedoColor");
            // The first child of albedoColor, whatever its name, is passed to ColorParser. A
            // missing albedoColor throws NullReferenceException, and an albedoColor with no
            // children throws InvalidOperationException.
            var colorEl = albedoColorEl.Elements().First();
            return ColorParser.ParseColor(colorEl);
        }

        private static Image ParseAlbedo(XNamespace colladaNamespace, IDictionary<string, Image> paramLib,
            XElement viewRTechnique)
        {
            var albedoEl = viewRTechnique.Element(colladaNamespace + "albedo");
            Image parsedAlbedoTex = null;

            // An absent albedo element leaves the texture null, and a present one must contain a
            // texture child.
            if (albedoEl != null)
            {
                var textureEl = albedoEl.Element(colladaNamespace + "texture");
                parsedAlbedoTex = GetImageForTextureElement(textureEl, paramLib);
            }
            return parsedAlbedoTex;
        }

        private static Image ParseMetallicSmoothness(XNamespace colladaNamespace, IDictionary<string, Image> paramLib,
            XElement viewRTechnique)
        {
            var metallicSmoothnessEl = viewRTechnique.Element(colladaNamespace + "metallicSmoothness");
            Image parsedMetallicSmoothness = null;

            // The same optional rule applies here as for albedo: no metallicSmoothness element
            // means a null texture.
            if (metallicSmoothnessEl != null)
            {
                var textureEl = metallicSmoothnessEl.Element(colladaNamespace + "texture");
                parsedMetallicSmoothness = GetImageForTextureElement(textureEl, paramLib);
            }

            return parsedMetallicSmoothness;
        }

        private static Image ParseNormalMap(XNamespace colladaNamespace, IDictionary<string, Image> paramLib,
            XElement viewRTechnique)
        {
            var normalMap = viewRTechnique.Element(colladaNamespace + "normalMap");
            Image parsedNormalMap = null;
            // No normalMap element means a null normal map.
            if (normalMap != null)
            {
                var textureEl = normalMap.Element(colladaNamespace + "texture");
                parsedNormalMap = GetImageForTextureElement(textureEl, paramLib);
            }
            return parsedNormalMap;
        }

        private static Image GetImageForTextureElement(XElement textureElement, IDictionary<string, Image> paramLibrary)
        {
            // The texture attribute must match a newparam sid from the same effect's profile, or
            // KeyNotFoundException is thrown.
            return paramLibrary[GetTextureURLFromTextureElement(textureElement)];
        }

        private static string GetTextureURLFromTextureElement(XElement textureElement)
        {
            // A missing texture attribute throws NullReferenceException.
            return textureElement.Attribute("texture").Value;
        }
    }
}
