/*
 * Represents the physical display surface as a rectangle in the scene and provides it to
 * projections as an IPlane. The corners are computed on every read from the model's Size, centered
 * on this transform and converted to world space, so moving or rotating the object moves the plane
 * with it. Refresh copies the model's Center and Rotation onto the local transform. After Start
 * subscribes, it also runs whenever the screen model raises DataChanged.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Projection;
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedScreen : MonoBehaviour, IPlane
    {
        [SerializeField]
        private AdvancedLayoutModel m_advancedLayoutModel;

        public AdvancedLayoutModel AdvancedLayoutModel { get => m_advancedLayoutModel; set => m_advancedLayoutModel = value; }
        public Vector3 LeftBottom
        {
            // Example: Size (2, 1) gives the local point (-1, -0.5, 0), which TransformPoint then
            // moves by this object's position, rotation and scale.
            get { return transform.TransformPoint(new Vector3(-m_advancedLayoutModel.AdvancedScreenModel.Size.x / 2f, -m_advancedLayoutModel.AdvancedScreenModel.Size.y / 2f, 0)); }
        }
        public Vector3 RightBottom
        {
            get { return transform.TransformPoint(new Vector3(m_advancedLayoutModel.AdvancedScreenModel.Size.x / 2f, -m_advancedLayoutModel.AdvancedScreenModel.Size.y / 2f, 0)); }

        }
        public Vector3 LeftTop
        {
            get { return transform.TransformPoint(new Vector3(-m_advancedLayoutModel.AdvancedScreenModel.Size.x / 2f, m_advancedLayoutModel.AdvancedScreenModel.Size.y / 2f, 0)); }
        }
        public Vector3 RightTop
        {
            get { return transform.TransformPoint(new Vector3(m_advancedLayoutModel.AdvancedScreenModel.Size.x / 2f, m_advancedLayoutModel.AdvancedScreenModel.Size.y / 2f, 0)); }
        }

        AdvancedScreen() { }

        public void Start()
        {
            // Removing before adding keeps the handler registered at most once.
            RemoveEventListeners();
            AddEventListeners();
        }

        public void Refresh()
        {
            SetPosition();
        }

        public void OnDestroy()
        {
            RemoveEventListeners();
        }

        private void AdvancedScreenModel_DataChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void SetPosition()
        {
            transform.localPosition = m_advancedLayoutModel.AdvancedScreenModel.Center;
            transform.localRotation = m_advancedLayoutModel.AdvancedScreenModel.Rotation;
        }

        private void AddEventListeners()
        {
            if (m_advancedLayoutModel != null)
                m_advancedLayoutModel.AdvancedScreenModel.DataChanged += AdvancedScreenModel_DataChanged;
        }
        private void RemoveEventListeners()
        {
            if (m_advancedLayoutModel != null)
                m_advancedLayoutModel.AdvancedScreenModel.DataChanged -= AdvancedScreenModel_DataChanged;
        }

        private void OnDrawGizmos()
        {
            // The cube uses this object's position and rotation but unit scale, while the corner
            // spheres come from TransformPoint and so do include the transform's scale.
            Gizmos.matrix = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);
            Gizmos.DrawCube(Vector3.zero, new Vector3(m_advancedLayoutModel.AdvancedScreenModel.Size.x, m_advancedLayoutModel.AdvancedScreenModel.Size.y, 0.01f));
            Gizmos.matrix = Matrix4x4.identity;

            float size = 0.025f;
            Gizmos.DrawSphere(LeftBottom, size);
            Gizmos.DrawSphere(RightBottom, size);
            Gizmos.DrawSphere(LeftTop, size);
            Gizmos.DrawSphere(RightTop, size);
        }
    }
}
