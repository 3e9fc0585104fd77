/*
 * Forms image ids by joining a caller-given prefix and a fixed suffix for each texture kind with
 * an underscore. Prefix "robot" gives "robot_Albedo_Image", "robot_MetallicSmoothness_Image" and
 * "robot_NormalMap_Image". A null prefix formats as empty, so the id then starts with the
 * underscore.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal static class TextureFileIdCreator
    {
        public const string AlbedoSuffix = "Albedo_Image";
        public const string MetallicSmoothnessSuffix = "MetallicSmoothness_Image";
        public const string NormalMapSuffix = "NormalMap_Image";

        public static string CreateForAlbedo(string idPrefix)
        {
            return CreateId(idPrefix, AlbedoSuffix);
        }

        public static string CreateForMetallicSmoothness(string idPrefix)
        {
            return CreateId(idPrefix, MetallicSmoothnessSuffix);
        }

        public static string CreateForNormalMap(string idPrefix)
        {
            return CreateId(idPrefix, NormalMapSuffix);
        }

        private static string CreateId(string idPrefix, string idSuffix)
        {
            return string.Format("{0}_{1}", idPrefix, idSuffix);
        }
    }
}
