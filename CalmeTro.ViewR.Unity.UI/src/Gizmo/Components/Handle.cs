/*
 * Drag handle that feeds the pointer's drag offset into the gizmo's RelocateGizmo.
 */
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class Handle : GizmoComponentBase
    {
        private readonly COSConverter m_COSConverter = new COSConverter();
        public override void OnDrag(VRPointerEventData e)
        {
            if (e.DragPosition != null)
            {
                // Offset from this handle to the drag point. It is taken into the gizmo's local
                // axes, where InverseTransformVector ignores translation, and then converted to
                // right-handed coordinates.
                var posRHS = e.DragPosition.transform.position - transform.position;
                var posLOCAL = m_gizmo.transform.InverseTransformVector(posRHS);
                var posCOS = m_COSConverter.TransformPointToRHS(posLOCAL);
                m_gizmo.RelocateGizmo(posCOS);
            }
        }

        /// <summary>
        /// Restores the material only and does not send the base's DraggingIsFinished call.
        /// </summary>
        public override void OnEndDrag(VRPointerEventData e)
        {
            ChangeMaterialAfterDrag(e);
        }
    }
}
