/*
 * Gives canvas-element behaviours a helper that resets a RectTransform's local pose and stretches
 * it to fill its parent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class CanvasElementBase: MonoBehaviour
    {
        protected virtual void MaxRectTransform(RectTransform rectTransform)
        {
            rectTransform.localScale = Vector2.one;
            rectTransform.localPosition = Vector3.zero;
            rectTransform.localRotation = Quaternion.identity;
            rectTransform.anchorMin = Vector2.zero;
            rectTransform.anchorMax = Vector2.one;
            // Zero offsets leave no inset from the full-stretch anchors.
            rectTransform.offsetMax = rectTransform.offsetMin = Vector2.zero;  
        }
    }
}
