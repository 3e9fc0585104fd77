namespace CalmeTro.ViewR.IO.PointCloud
{
    using CalmeTro.ViewR.IO.Import;
    using CalmeTro.ViewR.IO.PointCloud.Ply;
    using System;
    using System.IO;
    using System.Threading.Tasks;

    /// <summary>
    /// The point cloud importer of the scene: reads PLY files with <see cref="PlyReader"/> into one
    /// point mesh. It is the shared <see cref="PointCloudImporterBase.Instance"/> from its Awake on.
    /// Other extensions keep the base's empty cloud.
    /// </summary>
    public class PlyPointCloudImporter : PointCloudImporterBase
    {
        private void Awake()
        {
            Instance = this;
        }

        /// <inheritdoc />
        public override async Task<PointCloud> ImportPointCloud(string pFilePath, string[] settings, Action<float> pProgressIndicator)
        {
            if (!string.Equals(Path.GetExtension(pFilePath), ".ply", StringComparison.OrdinalIgnoreCase))
            {
                return await base.ImportPointCloud(pFilePath, settings, pProgressIndicator);
            }

            // The reader logs why it failed and returns null.
            var mesh = new PlyReader().ReadFileToUnityMesh(pFilePath);
            if (mesh == null)
            {
                throw new CouldNotReadFileException("Could not read point cloud " + pFilePath, null);
            }

            return new PointCloud { PointCloudMeshArray = new[] { mesh }, PointCloudPath = pFilePath };
        }
    }
}
