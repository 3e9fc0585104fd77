/*
 * Adds a lock icon for one axis to a gizmo component's canvas. Clicking the component shows or
 * hides the icon, and clicking the icon adds or removes that axis in the user's ConstrainedAxis
 * list. While the axis is listed, the icon shows a closed lock and the component's mesh turns
 * grey. Otherwise it shows an open lock and the colour captured at start. Update turns the icon
 * toward the user's head every frame.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.UI.Gizmo.Helpers;
using Image = UnityEngine.UI.Image;
using Color = UnityEngine.Color;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class LockBehaviour : CanvasElementBase, IGizmoComponent
    {
        private static readonly string m_lockOpenSprite = "Sprites/UI/lock_open";
        private static readonly string m_lockClosedSprite = "Sprites/UI/lock_close";
        /// <summary>
        /// Axis this icon locks, compared against the entries in UserData.ConstrainedAxis.
        /// </summary>
        [SerializeField]
        private Axis m_lockeableAxis;
        
        protected GizmoBase m_gizmo;
        protected GizmoComponentBase m_gizmoComponentBase;
        protected Image m_image;
        

        protected Color m_startColor;

        public void InitalizeComponent(IGizmo gizmo)
        {
            // Without a GizmoComponentBase above this object, no icon is built and no click
            // subscription is made.
            m_gizmoComponentBase = GetComponentInParent<GizmoComponentBase>();
            if (m_gizmoComponentBase != null)
            {
                m_gizmoComponentBase.GizmoComponentClicked += GizmoComponent_GizmoComponentClicked;
                // Reading material gives this renderer its own material instance, so the grey tint
                // below recolours only this component.
                m_startColor = m_gizmoComponentBase.GetComponent<MeshRenderer>().material.color;
                BuildElement(m_gizmoComponentBase.Canvas, m_startColor);
            }

            // The cast requires a GizmoBase; any other IGizmo throws InvalidCastException.
            m_gizmo = (GizmoBase) gizmo;
        }

        public void UpdateComponents(IGizmo gizmo)
        {
            UpdateVisuals();
        }

        private void Update()
        {
            // Points the image's forward axis at the head. UserHead must be a GameObject for the
            // cast to succeed.
            if (m_gizmo != null)
                m_image.gameObject.transform.LookAt(((GameObject)m_gizmo.User.UserHead).transform, UnityEngine.Vector3.up);
        }

        private void BuildElement(Canvas canvas, Color color)
        {
            var go = new GameObject("Lock", typeof(Image));
            m_image = go.GetComponent<Image>();

            m_image.transform.SetParent(canvas.transform);
            m_image.preserveAspect = true;
            m_image.color = color;
            m_image.gameObject.layer = canvas.gameObject.layer;

            MaxRectTransform(m_image.GetComponent<RectTransform>());
            var clickListener = m_image.gameObject.AddComponent<ClickListener>();
            clickListener.Clicked += LockCanvasClicked;
            // Starts hidden, so the first click on the component reveals it.
            m_image.gameObject.SetActive(false);
        }

        private void UpdateVisuals()
        {
            if (m_gizmo.User.UserData.ConstrainedAxis.Contains(m_lockeableAxis))
            {
                // Sprites are loaded from Resources by path on every refresh.
                m_image.sprite = Resources.Load<Sprite>(m_lockClosedSprite);
                m_gizmoComponentBase.GetComponent<MeshRenderer>().material.color = Color.grey;
            }
            else
            {
                m_image.sprite = Resources.Load<Sprite>(m_lockOpenSprite);
                m_gizmoComponentBase.GetComponent<MeshRenderer>().material.color = m_startColor;
            }
        }

        private void LockCanvasClicked(object sender, System.EventArgs e)
        {
            // Works on a copy and writes a new array back. For example, [x, y] with lockable axis
            // y becomes [x], and a second click restores [x, y].
            var axis = m_gizmo.User.UserData.ConstrainedAxis.ToList();
            if (axis.Contains(m_lockeableAxis))
                axis.Remove(m_lockeableAxis);
            else
                axis.Add(m_lockeableAxis);

            m_gizmo.User.UserData.ConstrainedAxis = axis.ToArray();

            UpdateVisuals();
        }

        private void GizmoComponent_GizmoComponentClicked(object sender, System.EventArgs e)
        {
            // Each click on the component flips the icon's visibility and refreshes its sprite and
            // tint.
            m_image.gameObject.SetActive(!m_image.gameObject.activeSelf);
            UpdateVisuals();
        }

        private void OnDestroy()
        {
            // Looks the parent up again to detach the click handler added in InitalizeComponent.
            var gizmoComponentBase = GetComponentInParent<GizmoComponentBase>();
            if (gizmoComponentBase != null)
                gizmoComponentBase.GizmoComponentClicked -= GizmoComponent_GizmoComponentClicked;
        }
    }
}
