/*
 * Base Unity behaviour for point cloud file readers. It advertises four file formats by extension.
 * ReadFileAsync calls the overridable ImportPointCloud and wraps the result in a single node named
 * PointCloud that carries a PointCloudComponent, inside a scene named after the file. The base
 * ImportPointCloud returns an empty PointCloud, so subclasses supply the parsing, and progress is
 * reported as 0 at the start and 100 at the end.
 */
namespace CalmeTro.ViewR.IO.PointCloud
{
    using CalmeTro.ViewR.Data;
    using CalmeTro.ViewR.Data.Hierarchy;
    using CalmeTro.ViewR.IO.Import;
    using CalmeTro.ViewR.Unity.Data.Hierarchy;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using UnityEngine;

    /// <summary>
    /// Contains methods to import Point Cloud.
    /// </summary>

    public abstract class PointCloudImporterBase : MonoBehaviour, IFileReader
    {
        /// <summary>
        /// Shared instance
        /// </summary>
        public static PointCloudImporterBase Instance;

        #region IFileReader Members

        /// <inheritdoc />
        public IEnumerable<FileFormat> SupportedFileFormats
        {
            // A new list is built on every access, so callers may modify the result freely.
            get
            {
                var supportedFormats = new List<FileFormat>();

                var xyzFormat = new FileFormat
                {
                    Name = "XYZ / XYZRGB",
                    Extensions = new List<string>
                    {
                        ".xyz"
                    }
                };
                supportedFormats.Add(xyzFormat);
                // PLY files are offered under the extension .ply alongside the text formats.
                var plyFormat = new FileFormat
                {
                    Name = "Polygon (ASCII)",
                    Extensions = new List<string>
                    {
                        ".ply"
                    }
                };
                supportedFormats.Add(plyFormat);
                var ptsFormat = new FileFormat
                {
                    Name = "PTS",
                    Extensions = new List<string>
                    {
                        ".pts"
                    }
                };
                supportedFormats.Add(ptsFormat);
                var txtFormat = new FileFormat
                {
                    Name = "TXT (PointCloud)",
                    Extensions = new List<string>
                    {
                        ".txt"
                    }
                };
                supportedFormats.Add(txtFormat);
                return supportedFormats;
            }
        }

        /// <summary>
        /// imports a pointcloud of the specified path with the given settings
        /// </summary>
        /// <param name="pFilePath">filepath to the pointcloud</param>
        /// <param name="settings">import settings</param>
        /// <param name="pProgressIndicator">action to call when the import progress changes</param>
        public virtual async Task<PointCloud> ImportPointCloud(string pFilePath, string[] settings, Action<float> pProgressIndicator)
        {
            // The base version has no await and returns a cloud with a null mesh array, which the
            // view treats as having nothing to render.
            return new PointCloud();
        }

        public async Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            // progressCallback must be non-null; it receives 0 here and is passed on to
            // ImportPointCloud.
            progressCallback(0);
            // Only the raw string array from the settings reaches the importer.
            PointCloud pointcloud = await ImportPointCloud(filepath, settings.Settings, progressCallback);

            Node pointcloudNode = new Node();
            pointcloudNode.Name = "PointCloud";
            // The component takes the default point size of 8 and starts enabled.
            pointcloudNode.Components.Add(new PointCloudComponent { PointCloud = pointcloud });

            string sceneName = Path.GetFileNameWithoutExtension(filepath);
            Scene scene = new Scene(sceneName, new[] { pointcloudNode });
            // Completion is reported as 100 after the scene has been built.
            progressCallback(100);
            return scene;
        }

        #endregion IFileReader Members
    }
}
