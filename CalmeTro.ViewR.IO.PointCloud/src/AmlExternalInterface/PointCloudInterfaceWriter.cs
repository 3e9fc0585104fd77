/*
 * Saves a point cloud component as PLY files next to the AML file and records them on a new
 * PointCloudInterface external interface. Write blocks on SaveMeshes, which uses the dispatcher to
 * write each mesh to a free numbered path and adds that path as a refURI attribute. It then adds
 * PointSize and IsEnabled in forms the reader parses.
 */
using System;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Component;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.PointCloud.Ply;
using UnityEngine;
using System.Threading.Tasks;
using Aml.Engine.CAEX.Extensions;
using System.IO;
using System.Globalization;
using CalmeTro.ViewR.IO.PointCloud.AmlExternalInterface;
using Logger;

namespace CalmeTro.ViewR.IO.PointCloud.AmlExternalInterface
{
    public class PointCloudInterfaceWriter : IExternalInterfaceWriter
    {
        private readonly IUIThreadDispatcher m_ThreadDispatcher;

        public PointCloudInterfaceWriter(IUIThreadDispatcher threadDispatcher)
        {
            m_ThreadDispatcher = threadDispatcher;
        }

        public void Write(IComponent component, ExternalInterfaceWriterArgs args)
        {
            var result = args.InternalElementType.New_ExternalInterface("PointCloudInterface", true);

            // Any other component type throws InvalidCastException here, and the writer builder
            // picks this writer only for point cloud components.
            var pointCloudComponent = (PointCloudComponent)component;

            SaveMeshes(pointCloudComponent, args.FilePath, result).Wait();
        }

        private async Task SaveMeshes(PointCloudComponent pointCloudComponent, string path, ExternalInterfaceType result)
        {
            await m_ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                foreach (var mesh in pointCloudComponent.PointCloud.PointCloudMeshArray)
                {
                    var filePath = GeneratePath(path, pointCloudComponent);
                    var attribute = result.New_Attribute("refURI");
                    attribute.Value = filePath;
                    var plyWriter = new PlyWriter();
                    // The refURI keeps the path relative to the AML file's directory, which is the
                    // base the reader resolves against, while the file is written at the absolute
                    // location.
                    plyWriter.WritePcbFromUnityMesh(Path.GetDirectoryName(path) + Path.DirectorySeparatorChar + filePath, mesh);
                }

                var pointSize = result.New_Attribute("PointSize");
                // Written with two decimals in the invariant culture, so 0.5 becomes 0.50,
                // matching the reader's invariant parse.
                pointSize.Value = pointCloudComponent.PointSize.ToString("0.00", CultureInfo.InvariantCulture);

                var enabledState = result.New_Attribute("IsEnabled");
                enabledState.Value = pointCloudComponent.IsEnabled.ToString().ToLower();
            }, false);
        }

        /// <summary>
        /// Produces a path relative to the AML directory: the AML file name plus _pointcloud_lib,
        /// then the source cloud name with the lowest index whose file does not exist yet. For
        /// example, /out/plant.aml and /scans/hall.ply give plant_pointcloud_lib/hall_0.ply, or
        /// hall_1.ply if hall_0.ply already exists.
        /// </summary>
        private static string GeneratePath(string filePath, PointCloudComponent pointCloudComponent)
        {
            var subDirectory = Path.GetFileNameWithoutExtension(filePath) + "_pointcloud_lib" + Path.DirectorySeparatorChar + Path.GetFileName(Path.GetFileNameWithoutExtension(pointCloudComponent.PointCloud.PointCloudPath));
            var i = 0;

            while (File.Exists(Path.GetDirectoryName(filePath) + Path.DirectorySeparatorChar + subDirectory + $"_{i}" + ".ply"))
            {
                i++;
            }

            return subDirectory + $"_{i}" + ".ply";
        }

    }
}
