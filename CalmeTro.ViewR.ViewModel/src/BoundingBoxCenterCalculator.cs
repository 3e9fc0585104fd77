/*
 * Finds a single point for an item's subtree by averaging the world-space centers of every mesh
 * bounding box found on the item and its descendants. It falls back to the item's own world
 * position when no mesh view model is found anywhere in the subtree.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Common.ViewModel;

namespace CalmeTro.ViewR.ViewModel
{
    public class BoundingBoxCenterCalculator : IBoundingBoxCenterCalculator
    {
        public Vector3 CalculateBoundingBox(ITransformable transformable)
        {
            var boundingBoxes = new List<BoundingBox>();
            CollectBoundingBoxes(transformable, boundingBoxes);

            if (boundingBoxes.Count > 0)
            {
                // Plain average of the centers, not the center of the combined box: centers
                // (0,0,0), (2,4,0) and (4,2,0) sum to (6,6,0), and scaling by 1/3 gives (2,2,0).
                Vector3 center = boundingBoxes[0].Center;
                for (int i = 1; i < boundingBoxes.Count; i++)
                {
                    center += boundingBoxes[i].Center;
                }
                center *= 1f / boundingBoxes.Count;
                return center;
            }
            // Reached when neither the item nor any descendant has an IMeshComponentViewModel.
            return transformable.Transform.GetWorldPosition();
        }

        private static void CollectBoundingBoxes(ITransformable transformable, List<BoundingBox> boundingBoxes)
        {
            var node = transformable as IComponentComposition;

            if (node != null)
            {
                var meshVm = node.ComponentContainer.GetComponentOfType<IMeshComponentViewModel>();
                if (meshVm != null)
                {
                    // The mesh box center and size are converted from local to world space as
                    // vectors, and the center is then offset by the node's world position to get a
                    // world-space point.
                    Vector3 localPosition = transformable.Transform.TransformVector(meshVm.BoundingBox.Center, Space.Local, Space.World);
                    Vector3 localScale = transformable.Transform.TransformVector(meshVm.BoundingBox.Size, Space.Local, Space.World);
                    boundingBoxes.Add(new BoundingBox(transformable.Transform.GetWorldPosition() + localPosition, localScale));
                }
            }
            // Recursion runs depth-first over all children, with no visibility check, so hidden
            // nodes still contribute.
            foreach (var child in transformable.Transform.Children)
            {
                CollectBoundingBoxes(child, boundingBoxes);
            }
        }

        /// <summary>
        /// The explicit interface implementation forwards to the public method, so both give the
        /// same result.
        /// </summary>
        Vector3 IBoundingBoxCenterCalculator.CalculateBoundingBox(ITransformable transformable)
        {
            return CalculateBoundingBox(transformable);
        }
    }
}
