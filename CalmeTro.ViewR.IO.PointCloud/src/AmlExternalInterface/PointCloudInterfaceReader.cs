/*
 * Builds a point cloud component from an AutomationML external interface by loading each PLY file
 * it references. Read blocks on LoadMeshes, which reads the files into Unity meshes through the UI
 * thread dispatcher, one mesh per refURI attribute, after resolving each path under the AML
 * directory. PointSize and IsEnabled are then required, and a missing or unparsable value throws.
 */
using Aml.Engine.CAEX;
using System;
using System.Linq;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Common.UI;
using CalmeTro.ViewR.Common.UI.Data;
using System.Threading.Tasks;
using Debug = UnityEngine.Debug;
using CalmeTro.ViewR.IO.PointCloud.Ply;
using System.IO;
using System.Globalization;

namespace CalmeTro.ViewR.IO.PointCloud.AmlExternalInterface
{
    public class PointCloudInterfaceReader : IExternalInterfaceReader
    {
        /// <summary>
        /// Dispatcher through which the PLY reading and mesh creation are run.
        /// </summary>
        private readonly IUIThreadDispatcher m_ThreadDispatcher;

        public PointCloudInterfaceReader(IUIThreadDispatcher threadDispatcher)
        {
            m_ThreadDispatcher = threadDispatcher;
        }

        public IComponent Read(ExternalInterfaceType externalInterface, string amlDirectory, INode node)
        {
            // Blocks until the async load completes, then returns its component.
            return LoadMeshes(externalInterface, amlDirectory).Result;
        }

        private async Task<PointCloudComponent> LoadMeshes(ExternalInterfaceType externalInterface, string basePath)
        {
            var pointCloudComponent = new PointCloudComponent();

            var meshes = new List<Mesh>();
            await m_ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                // Names are lowered before comparing, so refURI, RefUri and REFURI all count as
                // file references.
                var refUriAttributes = externalInterface.Attribute.Where(x => x.Name.ToLower().Equals("refuri"));
                foreach (var file in refUriAttributes)
                {
                    var pointCloudMesh = new PlyReader().ReadFileToUnityMesh(ResolvePointCloudPath(basePath, file.Value));
                    meshes.Add(pointCloudMesh);
                }

                // Checked after the loop, so an interface with no refURI attribute fails instead
                // of yielding an empty point cloud.
                if (refUriAttributes.Count() == 0)
                    throw new Exception("PointCloud not found");

            }, false);

            pointCloudComponent.PointCloud = new PointCloud()
            {
                PointCloudMeshArray = meshes.ToArray()
            };

            pointCloudComponent.PointSize = GetPointSize(externalInterface);
            pointCloudComponent.IsEnabled = GetEnabledStatus(externalInterface);

            return pointCloudComponent;
        }

        /// <summary>
        /// Joins the AML directory and a refURI value into an absolute path and throws if that path
        /// leaves the directory. For example, base /data with ../x.ply resolves to /x.ply, which
        /// lacks the /data/ prefix and is rejected.
        /// </summary>
        private static string ResolvePointCloudPath(string basePath, string relativePath)
        {
            // The trailing separator stops a sibling such as /data2/x.ply from passing the prefix
            // test for base /data.
            var baseFullPath = Path.GetFullPath(basePath + Path.DirectorySeparatorChar);
            var fullPath = Path.GetFullPath(basePath + Path.DirectorySeparatorChar + relativePath);
            if (!fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                throw new Exception("PointCloud file is outside the AML directory");

            return fullPath;
        }

        /// <summary>
        /// The IsEnabled attribute is required, and bool.TryParse ignores case, so the writer's
        /// lowercase true and false parse.
        /// </summary>
        private bool GetEnabledStatus(ExternalInterfaceType externalInterface)
        {
            var el = externalInterface.Attribute.FirstOrDefault(x => x.Name.ToLower() == "isenabled");
            if (el != null)
            {
                bool parsedValue;
                if (bool.TryParse(el.Value, out parsedValue))
                    return parsedValue;
            }

            throw new Exception("Enabled Status of PointCloud is missing");
        }

        /// <summary>
        /// Parses with the invariant culture, so 0.50 reads as half on any system locale, and a
        /// missing or unparsable value throws.
        /// </summary>
        private float GetPointSize(ExternalInterfaceType externalInterface)
        {
            var formatterEn = CultureInfo.InvariantCulture;
            var el = externalInterface.Attribute.FirstOrDefault(x => x.Name.ToLower() == "pointsize");
            if (el != null)
            {
                float pointSize;
                if (float.TryParse(el.Value, NumberStyles.Any, formatterEn, out pointSize))
                    return pointSize;
            }

            throw new Exception("PointSize of PointCloud is missing");
        }
    }
}
