/*
 * Captures the local transform of every node in a scene as a flat truth table. Generate clears the
 * table, then walks each top-level node view model depth first, adding each node before its
 * children. As a result, a parent sits at a lower index than its descendants. IsVisible is not set
 * here, so it keeps its default of false.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Truthtables
{
    public class TruthtableNodesData
    {
        public Vector3 LocalPosition { get; set; }
        public Quaternion LocalRotation { get; set; }
        public Vector3 LocalScale { get; set; }
        public bool IsVisible { get; set; }
    }

    public static class TruthtableNodesExtensions
    {
        public static TruthtableNodes Generate(this TruthtableNodes truthtableNodes, ISceneViewModel sceneViewModel)
        {
            truthtableNodes.Clear();

            foreach (var nodeViewModel in sceneViewModel.NodeViewModels)
            {
                GenerateTruthtableRecursive(nodeViewModel as NodeViewModel, truthtableNodes);
            }

            return truthtableNodes;
        }

        private static void GenerateTruthtableRecursive(NodeViewModel parent, TruthtableNodes truthtableNodes)
        {
            var localTransform = parent.Transform;
            var truthtableNodesData = new TruthtableNodesData
            {
                LocalPosition = localTransform.LocalPosition,
                LocalRotation = localTransform.LocalRotation,
                LocalScale = localTransform.LocalScale
            };

            // Adding before recursing gives pre-order: a root A with child B, which has child D,
            // plus a second child C, yields A, B, D, C.
            truthtableNodes.Add(parent.ID, truthtableNodesData);

            foreach (var child in parent.Transform.Children)
            {
                // Children that are not NodeViewModel instances are skipped together with their
                // whole subtree.
                if (child is NodeViewModel childNode)
                {
                    GenerateTruthtableRecursive(childNode, truthtableNodes);
                }
            }
        }
    }
}
