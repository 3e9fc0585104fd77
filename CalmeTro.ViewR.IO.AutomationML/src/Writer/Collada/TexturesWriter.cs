/*
 * Copies a material's albedo, metallic-smoothness or normal-map image file into an output folder.
 * The destination name is built by TextureFileNameCreator from the given prefix. The file is
 * copied as it is, not converted, and a source path that does not exist on disk is skipped
 * silently.
 */
using System.IO;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal static class TexturesWriter
    {
        public static void SaveAlbedoTexture(Material mat, string folderPath, string fileNamePrefix)
        {
            SaveTexture(mat.Albedo, folderPath, TextureFileNameCreator.CreateAlbedoTextureName(fileNamePrefix));
        }

        public static void SaveMetallicSmoothnessTexture(Material mat, string folderPath, string fileNamePrefix)
        {
            SaveTexture(mat.MetallicSmoothnessTex, folderPath, TextureFileNameCreator.CreateForMetallicSmoothness(fileNamePrefix));
        }

        public static void SaveNormalTexture(Material mat, string folderPath, string fileNamePrefix)
        {
            SaveTexture(mat.NormalMap, folderPath, TextureFileNameCreator.CreateForNormalMap(fileNamePrefix));
        }

        private static void SaveTexture(Image texture, string folderPath, string fileName)
        {
            if (File.Exists(texture.Path))
            {
                string destinationPath = $"{folderPath}/{fileName}";
                // Overwrite is on, so a file with the same name already in the folder is replaced.
                File.Copy(texture.Path, destinationPath, true);
            }
        }
    }
}
