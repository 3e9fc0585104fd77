/*
 * Extends Material with a roughness value and an optional roughness image.
 */
using System;
using System.Xml.Serialization;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public class MaterialRoughness : Material
    {
        public float Roughness { get; set; }
        public Image RoughnessTex { get; set; }

        public MaterialRoughness()
        {
            // Material's constructor has already run before this body, so its opacity, normal and
            // emissive defaults also apply. Roughness starts at 0 and RoughnessTex at null.
            Name = string.Empty;
            Color = Color.White;
            AlbedoOffset = Vector2.Zero();
            AlbedoTiling = new Vector2(1, 1);

        }

    }
}
