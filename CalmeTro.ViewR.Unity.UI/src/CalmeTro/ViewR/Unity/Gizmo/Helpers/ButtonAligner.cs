/*
 * Keeps this object's forward axis aimed at the assigned transform, using world up as the up hint.
 * It re-aims once when enabled and again every frame.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Gizmo.Helpers
{
    /// <summary>
    /// Aligns a game object to another one
    /// </summary>
    public class ButtonAligner : MonoBehaviour
    {
        [SerializeField]
        private Transform m_TransformToLookAt;

        public Transform LookAtTarget { get => m_TransformToLookAt; set => m_TransformToLookAt = value; }

        public void SetLookAtTarget(GameObject gameObject)
        {
            m_TransformToLookAt = gameObject.transform;
        }

        private void OnEnable()
        {
            AlignToTransform();
        }

        private void LateUpdate()
        {
            // LateUpdate runs after every Update call, so a target moved this frame is already in
            // its new place when this object aims at it.
            AlignToTransform();
        }

        private void AlignToTransform()
        {
            transform.LookAt(m_TransformToLookAt, Vector3.up);
        }
    }
}
