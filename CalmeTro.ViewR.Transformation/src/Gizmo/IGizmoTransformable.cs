/*
 * Contract that GizmoTransformable implements: an item, its gizmo Transform, and the item's local
 * position and rotation change events forwarded.
 */
using CalmeTro.ViewR.Data.Geometry;
using System;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IGizmoTransformable
    {
        event EventHandler<Vector3> LocalPositionChanged;
        event EventHandler<Quaternion> LocalRotationChanged;
        Transform GizmoTransform { get; }
        ITransformable CurrentTransformable { get; }
    }
}
