/*
 * Forms PNG file names by joining a prefix and a fixed suffix for each texture kind with an
 * underscore and adding ".png". Prefix "robot" gives "robot_Albedo.png". TexturesWriter uses these
 * names as copy destinations, and the extension stays ".png" whatever the source image's format.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal static class TextureFileNameCreator
    {
        public const string AlbedoSuffix = "Albedo";
        public const string MetallicSmoothnessSuffix = "MetallicSmoothness";
        public const string NormalMapSuffix = "NormalMap";

        public static string CreateAlbedoTextureName(string namePrefix)
        {
            return CreateFileName(namePrefix, AlbedoSuffix);
        }

        public static string CreateForMetallicSmoothness(string namePrefix)
        {
            return CreateFileName(namePrefix, MetallicSmoothnessSuffix);
        }

        public static string CreateForNormalMap(string namePrefix)
        {
            return CreateFileName(namePrefix, NormalMapSuffix);
        }

        private static string CreateFileName(string namePrefix, string nameSuffix)
        {
            return string.Format("{0}_{1}.png", namePrefix, nameSuffix);
        }
    }
}
