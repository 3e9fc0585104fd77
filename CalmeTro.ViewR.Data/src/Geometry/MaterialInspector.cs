/*
 * Tells whether a material references textures by testing its image slots for null. HasTexture is
 * true when any of the albedo, metallic-smoothness or normal-map slots is set.
 */
namespace CalmeTro.ViewR.Data.Geometry
{
    public static class MaterialInspector
    {
        public static bool HasTexture(Material mat){
            return HasAlbedoTexture(mat) || HasMetallicSmoothnessTexture(mat) || HasNormalMap(mat);
        }

        public static bool HasAlbedoTexture(Material mat){
            return mat.Albedo != null;
        }

        public static bool HasMetallicSmoothnessTexture(Material mat){
            return mat.MetallicSmoothnessTex != null;
        }

        public static bool HasNormalMap(Material mat){
            return mat.NormalMap != null;
        }
    }
}
