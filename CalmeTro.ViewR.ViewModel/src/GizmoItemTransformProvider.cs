/*
 * Works out where the transform gizmo sits for the current selection. With more than one item
 * selected it uses the bounding-box center of the selected transformables after they pass the
 * parent filter; with a single item it uses that item's pivot or a supplied position provider.
 * Non-transformable selections yield null or Vector3.Zero rather than throwing.
 */
using System.Linq;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.Gizmo;
using Transform = CalmeTro.ViewR.Transformation.Transform;

namespace CalmeTro.ViewR.ViewModel {
    public class GizmoItemTransformProvider : IGizmoItemTransformProvider {
        private readonly ISelector m_Selector;
        private readonly IItemsBoundingBoxCalculator m_BoundingBoxCalculator;

        public GizmoItemTransformProvider(ISelector selector, IItemsBoundingBoxCalculator boundingBoxCalculator) {
            m_Selector = selector;
            m_BoundingBoxCalculator = boundingBoxCalculator;
        }

        /// <summary>
        /// Builds a new Transform for the active item, placed at the selection's bounding-box
        /// center and rotated like the active item; returns null when the active item is not
        /// transformable.
        /// </summary>
        public Transform GetGizmoCurrentTransform() {
            var activeTransformable = m_Selector.ActiveItem as ITransformable;
            if (activeTransformable == null) {
                return null;
            }

            var transform = new Transform(activeTransformable);
            Vector3 boundingBoxCenter = GetBoundingBoxCenter();
            transform.SetWorldPosition(boundingBoxCenter);
            transform.SetWorldRotation(activeTransformable.Transform.GetWorldRotation());

            return transform;
        }

        /// <summary>
        /// With several items selected, pivotOffset is ignored and the selection's box center is
        /// used; otherwise the offset is taken from the active item's local space into world space,
        /// or zero when there is no transformable active item.
        /// </summary>
        public Vector3 GetWSPivotPosition(Vector3 pivotOffset) {
            var boundingBoxCenter = Vector3.Zero;
            if(MultipleItemsSelected())
                boundingBoxCenter = GetBoundingBoxCenter();
            else {
                var activeTransformable = m_Selector.ActiveItem as ITransformable;
                if(activeTransformable != null)
                    boundingBoxCenter = activeTransformable.Transform.TransformPosition(pivotOffset, Space.Local, Space.World);
            }
            return boundingBoxCenter;
        }

        public Vector3 GetWorldPositionWithSelectedProvider(IPositionProvider positionProviders) {
            if (MultipleItemsSelected()) {
                // GetGizmoCurrentTransform returns null when the active item is not
                // ITransformable; the bounding-box center is used in that case.
                var transform = GetGizmoCurrentTransform();
                if (transform == null)
                    return GetBoundingBoxCenter();
                return transform.GetWorldPosition();
            }
            // Single selection: the supplied provider decides the position; a non-transformable
            // active item gives zero.
            var transformable = m_Selector.ActiveItem as ITransformable;
            if(transformable != null)
                return positionProviders.GetPosition(transformable);
            return Vector3.Zero;
        }

        private Vector3 GetBoundingBoxCenter() {
            // Selected items that are not ITransformable are dropped, and the rest pass through
            // the filter before the calculator sees them; an empty result gives zero.
            var transformables = NodeViewModelsFilter.FilterNodeViewModelsWithSelectedParents(m_Selector.SelectedItems.OfType<ITransformable>().ToArray());
            if(!transformables.Any())
                return Vector3.Zero;
            return m_BoundingBoxCalculator.CalculateBoundingBoxCenter(transformables.ToArray());
        }

        private bool MultipleItemsSelected() {
            // Strictly more than one; a single item or an empty selection takes the single-item
            // paths.
            return m_Selector.SelectedItems.Count > 1;
        }
    }
}
