/*
 * Loads the raw bytes of each image a texture points at, in parallel, and caches them by image
 * index so materials can fetch them with GetImage. Bytes come from a base64 data URI, a file
 * beside the model, or the binary chunk of a GLB, checked in that order. Each call replaces the
 * cache, so LoadAllImages must run before GetImage.
 */
using CalmeTro.ViewR.Data.Geometry;
using GLTF.Schema;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    public class GLTFImageConverter
    {
        private ConcurrentDictionary<string, GLTFImageByte> m_Images;

        public void LoadAllImages(GLTFRoot root, string filePath)
        {
            m_Images = new ConcurrentDictionary<string, GLTFImageByte>();

            if (root.Textures == null || filePath == null)
                return;

            var directoryPath = Path.GetDirectoryName(filePath);
            Parallel.ForEach(root.Textures, (texture) => {
                var index = texture.Source.Id;
                string id = index.ToString();

                // Claiming the index with a null placeholder means textures that share an image
                // load it only once; the other threads return at once.
                if (!m_Images.TryAdd(id, null))
                {
                    return;
                }

                var img = root.Images[index];

                var gltfImageByte = new GLTFImageByte();

                if (img.Uri != null && img.Uri.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
                {
                    // Decodes everything after the first comma, skipping the media-type prefix of
                    // the data URI.
                    gltfImageByte.Bytes = Convert.FromBase64String(img.Uri.Substring(img.Uri.IndexOf(',') + 1));
                }
                else if (img.Uri != null)
                {
                    gltfImageByte.Bytes = File.ReadAllBytes(ResolveImagePath(directoryPath, img.Uri));
                }
                else if(img.Uri == null && img.BufferView != null)
                {
                    gltfImageByte.Bytes = GLTFBinaryDataLoader.LoadImageFromGLB(filePath, img);
                }
                else 
                {
                    throw new Exception("Could not load Image.");
                }

                m_Images[id] = gltfImageByte;
            });
        }

        public GLTFImageByte GetImage(string id)
        {
            // Returns null for an unknown index and for one whose load has not finished.
            m_Images.TryGetValue(id, out var image);

            return image;
        }

        private static string ResolveImagePath(string directoryPath, string uri)
        {
            // Resolves the URI against the model's folder and throws unless the result stays
            // inside it. The trailing separator keeps a sibling such as /data/models2 from passing
            // the prefix check for /data/models.
            var basePath = Path.GetFullPath(Path.Combine(directoryPath, "."))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(basePath, uri));

            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("Could not load Image.");
            }

            return fullPath;
        }
    }
}
