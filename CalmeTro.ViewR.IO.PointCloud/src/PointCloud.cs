/*
 * Holds the meshes that make up one imported point cloud and its source path, which is empty by
 * default.
 */
using UnityEngine;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloud
    {
        public Mesh[] PointCloudMeshArray { get; set; }
        public string PointCloudPath { get; set; }

        public PointCloud()
        {
            PointCloudPath = "";
        }
    }
}
