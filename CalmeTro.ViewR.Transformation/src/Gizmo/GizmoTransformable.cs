/*
 * Pairs an item with a gizmo Transform and re-raises the item's local position and rotation change
 * events as its own, passing on the original sender. The forwarding handlers are attached to the
 * item's Transform in the constructor, and nothing here detaches them.
 */
using CalmeTro.ViewR.Data.Geometry;
using System;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public class GizmoTransformable : IGizmoTransformable
    {
        public GizmoTransformable(ITransformable transformable, Transform gizmoTransform)
        {
            GizmoTransform = gizmoTransform;
            CurrentTransformable = transformable;
            transformable.Transform.LocalPositionChanged += (sender, position) => { LocalPositionChanged?.Invoke(sender, position); };
            transformable.Transform.LocalRotationChanged += (sender, rotation) => { LocalRotationChanged?.Invoke(sender, rotation); };
        }

        public event EventHandler<Vector3> LocalPositionChanged;
        public event EventHandler<Quaternion> LocalRotationChanged;
        public Transform GizmoTransform { get; }
        public ITransformable CurrentTransformable { get; }
    }
}
