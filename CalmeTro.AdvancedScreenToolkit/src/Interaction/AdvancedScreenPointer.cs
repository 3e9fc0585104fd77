/*
 * Each frame casts a ray along this object's forward axis. When the ray hits a collider that
 * carries an AdvancedScreen, it maps the hit onto the rectangle given by that screen model's Size
 * and moves a UI element to the matching position. The resolution fields set the output range.
 */
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Interaction
{
    public class AdvancedScreenPointer : MonoBehaviour
    {
        /// <summary>
        /// This object must have a RectTransform, because Update casts its transform to one; if it
        /// is null, Update throws as soon as a screen is hit.
        /// </summary>
        [SerializeField]
        private GameObject m_virtualPointer = null;

        public GameObject VirtualPointer { get => m_virtualPointer; set => m_virtualPointer = value; }

        [SerializeField]
        private float m_resolutionWidth = 1920f;

        public float ResolutionWidth { get => m_resolutionWidth; set => m_resolutionWidth = value; }

        [SerializeField]
        private float m_resolutionHeight = 1080f;

        public float ResolutionHeight { get => m_resolutionHeight; set => m_resolutionHeight = value; }

        private void Update()
        {
            Debug.DrawRay(transform.position, transform.forward * 10.0f, Color.red, 0.1f);

            RaycastHit hit;
            // The ray has no length limit; the red 10-unit ray is only debug drawing. Hits on
            // colliders without an AdvancedScreen are ignored, and the pointer stays where it was.
            if (Physics.Raycast(transform.position, transform.forward, out hit))
            {

                AdvancedScreen screen = hit.collider.GetComponent<AdvancedScreen>();
                if (screen != null) 
                {
                    // Offset from the screen's pivot in the screen's local axes, with its rotation
                    // and scale applied.
                    Vector3 localPointerPos = screen.transform.InverseTransformPoint(hit.point);

                    // X is mirrored: with Size.x 2 and width 1920, a local x of 0.5 gives 1920 -
                    // 0.5/2*1920 = 1440. Y is scaled without mirroring. Neither axis is clamped,
                    // so a hit beyond Size lands outside 0..resolution.
                    float pointerX = m_resolutionWidth - (localPointerPos.x / screen.AdvancedLayoutModel.AdvancedScreenModel.Size.x * m_resolutionWidth);
                    float pointerY =  localPointerPos.y / screen.AdvancedLayoutModel.AdvancedScreenModel.Size.y * m_resolutionHeight;

                    ((RectTransform)m_virtualPointer.transform).anchoredPosition = new Vector2(pointerX, pointerY);
                }
            }
        }
    }
}
