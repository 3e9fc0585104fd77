/*
 * Maps the sid of each newparam element to the Image that its sampler2D's instance_image url
 * refers to. A url found among the ids of the given image library is taken from there. Any other
 * url is read as file#id: the named file is loaded from the COLLADA file's folder, its
 * library_images is parsed, and the image with that id is taken. External files are held inside
 * that folder by the same prefix check that ImageLibraryParser uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class NewParamParser
    {
        public static Dictionary<string, Image> ParseNewParamElements(IEnumerable<XElement> newParams, IDictionary<string, Image> imageLibrary, string filePathOfCollada)
        {
            var tuples = newParams.Select(ExtractIDAndImageURLFromNewParam);

            return tuples.Select(el => CreateParamIDImagePair(el, imageLibrary, filePathOfCollada))
                .ToDictionary(el => el.Key, el => el.Value);
        }

        private static Tuple<string, string> ExtractIDAndImageURLFromNewParam(XElement paramEl)
        {
            XNamespace ns = paramEl.GetDefaultNamespace();
            // sid, sampler2D, instance_image and url are required, and a missing one throws a
            // NullReferenceException. ToDictionary also throws on a duplicate sid.
            var id = paramEl.Attribute("sid").Value;
            var sampler2DEl = paramEl.Element(ns + "sampler2D");
            var instanceImageEl = sampler2DEl.Element(ns + "instance_image");
            var urlOfImage = URLAttributeParser.ParseURLAttribute(instanceImageEl);
            return new Tuple<string, string>(id, urlOfImage);
        }

        private static KeyValuePair<string, Image> CreateParamIDImagePair(Tuple<string, string> param,
            IDictionary<string, Image> imageLibrary, string filePathOfCollada)
        {
            var urlOfImage = param.Item2;
            Image image = null;

            if (imageLibrary.ContainsKey(urlOfImage))
            {
                image = imageLibrary[urlOfImage];
            }
            else
            {
                // Example: textures.dae#img1 gives file textures.dae and id img1. A url with no
                // '#' has no second part and throws IndexOutOfRangeException.
                var urlSplitted = urlOfImage.Split('#');
                var pathFile = urlSplitted[0];
                var realId = urlSplitted[1];
                var combinedPath = ResolvePathInsideDirectory(Path.GetDirectoryName(filePathOfCollada), pathFile);
                var documentEl = XElement.Load(combinedPath);
                // library_images is matched by local name among the root's children, ignoring
                // namespace. First throws InvalidOperationException if there is none, and indexing
                // with realId throws KeyNotFoundException if that id is absent.
                var imageLibEl = documentEl.Elements().First(el => el.Name.LocalName == "library_images");
                var newImageLibrary = ImageLibraryParser.ParseImageLibrary(imageLibEl, imageLibEl.GetDefaultNamespace(),
                    combinedPath);
                image = newImageLibrary[realId];
            }

            return new KeyValuePair<string, Image>(param.Item1, image);
        }

        private static string ResolvePathInsideDirectory(string directory, string relativePath)
        {
            var baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
            var fullPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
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
