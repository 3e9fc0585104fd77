/*
 * Builds a short list of general metadata entries for a node: its ID, a triangle count and the
 * size of a combined local bounding box. When BoundingBoxHelper finds no boxes for the node, it
 * returns null instead of a list. The triangle count comes from a recursive walk that collects
 * every MeshViewModel component on the node and on its NodeViewModel children.
 */
namespace CalmeTro.ViewR.RuntimePad
{
    using System.Collections.Generic;
    using System.Linq;
    using CalmeTro.ViewR.Data;
    using CalmeTro.ViewR.Data.Geometry;
    using CalmeTro.ViewR.Transformation;
    using CalmeTro.ViewR.ViewModel;
    using CalmeTro.ViewR.ViewModel.Components;

    /// <summary>
    /// Generates MetaData for Meshes or Nodes with Meshes
    /// </summary>
    public class MetaDataGenerator
    {
        /// <summary>
        /// Returns the combined MetaData for a given INodeViewModel
        /// </summary>
        /// <param name="nodeViewModel">The INodeViewModel to generate MetaData for</param>
        /// <returns>The generated MetaData</returns>
        public IEnumerable<MetaData> GetCombinedMetaDataForNode(INodeViewModel nodeViewModel)
        {
            var boundingBoxes = BoundingBoxHelper.CollectBoundingBoxes(nodeViewModel, Space.Local);

            if (!boundingBoxes.Any())
            {
                // Callers get null here, not an empty sequence, so they must check for it before
                // enumerating.
                return null;
            }

            var combinedBox = BoundingBoxHelper.EncapsulateBoxes(boundingBoxes.ToArray());

            return new[]
            {
                new MetaData("Name", "General", nodeViewModel.ID),
                new MetaData("Triangles", "General", GetTrianglesCount(nodeViewModel)),
                new MetaData("Bounding Box", "General", FormatVector(combinedBox.Size)),
            };
        }

        private int GetTrianglesCount(INodeViewModel nodeViewModel)
        {
            var meshViewModels = GetAllMeshViewModels(nodeViewModel);

            if (!meshViewModels.Any())
            {
                return 0;
            }

            // Each entry in Triangles is an index list with three indices per triangle. For
            // example, lists of 36 and 6 indices give 12 + 2 = 14 triangles, and integer division
            // drops any leftover indices. A mesh view model with no Mesh or no Triangles adds 0.
            return meshViewModels.Sum(viewModel => viewModel.Mesh?.Triangles?.Select(x => x.Count / 3).Sum() ?? 0);
        }

        private MeshViewModel[] GetAllMeshViewModels(INodeViewModel nodeViewModel)
        {
            var meshViewModels = new List<MeshViewModel>();

            meshViewModels.AddRange(nodeViewModel.ComponentContainer.GetComponentsOfType<MeshViewModel>());

            foreach (var child in nodeViewModel.Transform.Children)
            {
                // Children that are not NodeViewModel instances are skipped, and so is everything
                // below them.
                if (child is NodeViewModel model)
                {
                    meshViewModels.AddRange(GetAllMeshViewModels(model));
                }
            }

            return meshViewModels.ToArray();
        }

        private static string FormatVector(Vector3 vector)
        {
            // Each axis is rounded to two decimals. For example, a size of (1.234, 2, 0.5) becomes
            // "X: 1.23 m, Y: 2.00 m, Z: 0.50 m".
            return "X: " + vector.x.ToString("0.00") + " m, Y: " + vector.y.ToString("0.00") + " m, Z: " + vector.z.ToString("0.00") + " m";
        }
    }
}
