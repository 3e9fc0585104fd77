/*
 * Gathers bounding boxes from a visible item and its visible descendants and merges a set of boxes
 * into one enclosing box. Collection uses any IBoundingBoxProvider component rather than only
 * meshes.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.Common.ViewModel;

namespace CalmeTro.ViewR.ViewModel {
    public static class BoundingBoxHelper {

        public static List<BoundingBox> CollectBoundingBoxes(ITransformable transformable, Space space = Space.World) {
            var boundingBoxes = new List<BoundingBox>();

            // Returning before the child loop means a hidden item also drops its whole subtree
            // from the result.
            if (!transformable.Transform.IsVisible || !transformable.Transform.IsVisibleInHierarchy) {
                return boundingBoxes;
            }

            var compositeItem = transformable as IComponentComposition;
            if (compositeItem != null) {
                var boundingBoxProvider = compositeItem.ComponentContainer.GetComponentOfType<IBoundingBoxProvider>();
                if (boundingBoxProvider != null) {
                    // Box center and size are converted from object space into the requested
                    // space, defaulting to world space, before the item's world position is added
                    // to the center.
                    Vector3 localPosition = transformable.Transform.TransformVector(boundingBoxProvider.BoundingBox.Center, Space.Object, space);
                    Vector3 localScale = transformable.Transform.TransformVector(boundingBoxProvider.BoundingBox.Size, Space.Object, space);

                    boundingBoxes.Add(new BoundingBox(transformable.Transform.GetWorldPosition() + localPosition, localScale));
                }
            }
            foreach (var child in transformable.Transform.Children) {
                // Children are collected in the same space that was passed to this call.
                boundingBoxes.AddRange(CollectBoundingBoxes(child, space));
            }

            return boundingBoxes;
        }

        /// <summary>
        /// An empty array yields a default-constructed box rather than throwing.
        /// </summary>
        public static BoundingBox EncapsulateBoxes(BoundingBox[] boundingBoxes) {
            if (boundingBoxes.Length == 0) {
                return new BoundingBox();
            }

            // The result starts as the first box; every box, the first included, is then passed to
            // Encapsulate.
            var encapsulatingBox = boundingBoxes.First();

            foreach (var boundingBox in boundingBoxes) {
                encapsulatingBox.Encapsulate(boundingBox);
            }

            return encapsulatingBox;
        }
    }
}
