/*
 * Builds appearance materials from a folder tree. Each immediate subfolder that holds an albedo
 * PNG becomes one Material named after the subfolder. Textures are matched by a case-insensitive
 * substring of the file name plus a .png extension. Each match becomes a file-backed Image, which
 * ImageConverterFactory later decodes with FileImageConverter.
 */
using System.Collections.Generic;
using System.IO;

using Material = CalmeTro.ViewR.Data.Geometry.Material;
using Image = CalmeTro.ViewR.Data.Geometry.Image;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary
{
    public class DirectoryAppearanceProvider : IAppearanceProvider
    {
        private readonly string path;

        public DirectoryAppearanceProvider(string path)
        {
            this.path = path;
        }

        public Material[] LoadAppearances()
        {
            var appearances = new List<Material>();

            // Only one level is scanned: files directly in path and deeper subfolders are ignored.
            foreach (var directory in Directory.EnumerateDirectories(path))
            {
                if (IsValidAppearanceFolder(directory))
                    appearances.Add(LoadAppearance(directory));
            }

            return appearances.ToArray();
        }

        private Material LoadAppearance(string path)
        {
            var apearance = new Material();

            apearance.Name = GetFolderName(path);
            // Folder appearances are always fully opaque; transparency can still come from the
            // albedo pixels when the material is converted.
            apearance.Opacity = 1f;
            apearance.Albedo = GetAlbdoTransparencyImage(path);
            apearance.NormalMap = GetNormalImage(path);
            apearance.MetallicSmoothnessTex = GetMetallicSmoothnessImage(path);

            return apearance;
        }

        private Image GetAlbdoTransparencyImage(string path)
        {
            return GetImage(path, "AlbedoTransparency");
        }
        private Image GetNormalImage(string path)
        {
            return GetImage(path, "Normal");
        }
        private Image GetMetallicSmoothnessImage(string path)
        {
            return GetImage(path, "MetallicSmoothness");
        }
        private Image GetImage(string path, string name)
        {
            var imagePath = GetImagePath(path, name);

            if (imagePath != string.Empty)
                return new Image(imagePath);

            return null;
        }

        private string GetImagePath(string path, string name)
        {
            var directory = new DirectoryInfo(path);
            {
                foreach (var file in directory.GetFiles())
                {
                    // The first match in GetFiles order wins; for example, both "Brick_Normal.PNG"
                    // and "Brick_NormalDetail.png" match "Normal".
                    if (file.Name.ToLower().Contains(name.ToLower()) && file.Extension.ToLower().Equals(".png"))
                        return file.FullName;
                }
            }

            // An empty string means no matching file was found; GetImage turns it into a null
            // image.
            return string.Empty;
        }

        private bool IsValidAppearanceFolder(string path)
        {
            // A folder without an AlbedoTransparency PNG is skipped, while normal and
            // metallic-smoothness maps are optional.
            return GetImagePath(path, "AlbedoTransparency") != string.Empty;
        }

        private string GetFolderName(string path)
        {
            var directory = new DirectoryInfo(path);
            return directory.Name;
        }
    }

}
