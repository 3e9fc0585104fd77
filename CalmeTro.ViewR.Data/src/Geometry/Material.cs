/*
 * Describes how a surface looks: base color and opacity, optional albedo, metallic-smoothness and
 * normal images with their offset, tiling and rotation, and emissive color and strength. The
 * constructor sets neutral defaults, and Clone makes a shallow copy.
 */
using System;
using System.Xml.Serialization;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public class Material : ICloneable
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public float Opacity { get; set; }
        public Image Albedo { get; set; }
        public Image MetallicSmoothnessTex { get; set; }
        public float Metallic { get; set; }
        public float Smoothness { get; set; }

        public Image NormalMap { get; set; }
        public Vector2 AlbedoOffset { get; set; }
        public Vector2 AlbedoTiling { get; set; }
        public float AlbedoRotationRad { get; set; }
        public Vector2 NormalOffset { get; set; }
        public Vector2 NormalTiling { get; set; }
        public float NormalRotationRad { get; set; }
        public Color EmissiveColor { get; set; }
        public float EmissiveStrength { get; set; }

        public bool IsStandard { get; set; }

        /// <summary>
        /// Defaults are a white color, full opacity, tiling (1,1) with zero offset and rotation,
        /// and black emissive. The image slots stay null, which means no texture.
        /// </summary>
        public Material()
        {
            Name = string.Empty;
            Color = Color.White;
            AlbedoOffset = Vector2.Zero();
            AlbedoTiling = new Vector2(1, 1);
            AlbedoRotationRad = 0f;
            NormalOffset = Vector2.Zero();
            NormalTiling = new Vector2(1, 1);
            NormalRotationRad = 0f;
            EmissiveColor = Color.Black;
            Opacity = 1f;
            IsStandard = false;
        }

        public object Clone()
        {
            // MemberwiseClone copies fields one level deep, so the clone shares the same Image
            // objects with the source. A subclass instance clones as that subclass.
            return MemberwiseClone();
        }
    }
}
