/*
 * Maps each image id in a COLLADA image library to an Image. The Image's path is the init_from/ref
 * text resolved against the folder of the COLLADA file, and resolution rejects any path that
 * leaves that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class ImageLibraryParser
    {
        public static Dictionary<string, Image> ParseImageLibrary(XElement imageLibEl, XNamespace colladaNamespace,
            string filepathOfDAE)
        {
            var dictionary = new Dictionary<string, Image>();
            var images = imageLibEl.Elements().Select(el => ParseImageElement(el, colladaNamespace, filepathOfDAE));
            foreach (var image in images)
            {
                if (dictionary.Contains(image)) continue;
                dictionary.Add(image.Key, image.Value);
            }
            return dictionary;
        }

        private static KeyValuePair<string, Image> ParseImageElement(XElement imageEl, XNamespace colladaNamespace, string filepathOfDAE)
        {
            var idOfImage = IDAttributeParser.ParseIDAttribute(imageEl);
            // init_from and ref are looked up in the namespace the caller passes, and a missing
            // one throws a NullReferenceException.
            var initFromEl = imageEl.Element(colladaNamespace + "init_from");
            var refToImageEl = initFromEl.Element(colladaNamespace + "ref");
            var filenameOfImage = refToImageEl.Value;
            var directoryOfCollada = Path.GetDirectoryName(filepathOfDAE);
            var imagePathName = ResolvePathInsideDirectory(directoryOfCollada, filenameOfImage);
            var image = new Image(imagePathName);
            return new KeyValuePair<string, Image>(idOfImage, image);
        }

        private static string ResolvePathInsideDirectory(string directory, string relativePath)
        {
            // GetDirectoryName gives an empty string for a bare file name, and in that case the
            // current directory is used as the base.
            var baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
            var fullPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
            // Appending the separator keeps a sibling such as C:\models2 from passing the prefix
            // test for C:\models, and the test ignores case. Example: with base C:\models,
            // ../other/a.png resolves to C:\other\a.png and throws InvalidDataException, while
            // tex/a.png resolves to C:\models\tex\a.png and is returned.
            var basePrefix = baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseDirectory
                : baseDirectory + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Referenced file lies outside the folder of the COLLADA document: " + relativePath);
            }
            return fullPath;
        }
    }
}
