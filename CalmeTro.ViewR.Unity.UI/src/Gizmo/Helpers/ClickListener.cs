/*
 * Raises Clicked on each VR pointer click and, on Awake, adds a box collider for the pointer to
 * hit.
 */
using System;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Helpers
{
    public class ClickListener : MonoBehaviour, IVRPointerClickHandler
    {
        public event EventHandler Clicked;

        public void OnClick(VRPointerEventData e)
        {
            Clicked?.Invoke( this, EventArgs.Empty );
        }
        
        private void Awake()
        {
            var collider = gameObject.AddComponent<BoxCollider>();
            var canvas = GetComponentInParent<Canvas>();
            if (canvas != null)
            {
                var rt = canvas.GetComponent<RectTransform>();
                // Matches the parent canvas rect, one unit deep; with no canvas the default size
                // stays.
                collider.size = new Vector3( rt.sizeDelta.x, rt.sizeDelta.y, 1 );
            }
        }
    }
}
