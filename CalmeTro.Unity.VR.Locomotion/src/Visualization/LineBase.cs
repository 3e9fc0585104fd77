/*
 * Owns a LineRenderer on a newly created child GameObject and exposes width, color and visibility
 * over it. Subclasses supply Recalculate, which draws the path and reports where it struck a
 * surface. Locomotion states use the returned hit flag, position and normal to decide whether a
 * target is valid.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.Unity.VR.Locomotion.Visualization
{
    /// <summary>
    /// All other defined lines should implement this base class. 
    /// simplifies the base operations, only the visualization and recalculaten method need to be defined
    /// </summary>
    public abstract class LineBase
    {
        private float m_lineWidth = 0.015f;
        private LineRenderer m_lineRenderer;

        /// <summary>
        /// Result of Recalculate; the shown subclasses fill position and normal only when hit is
        /// true and return zero vectors otherwise.
        /// </summary>
        public struct AbstractLineArgs
        {
            public readonly Vector3 position;
            public readonly Vector3 normal;
            public readonly bool hit;

            public AbstractLineArgs(Vector3 pos, Vector3 normal, bool hit)
            {
                this.position = pos;
                this.normal = normal;
                this.hit = hit;
            }
        }

        public abstract AbstractLineArgs Recalculate(Vector3 startPos, Vector3 normal, int mask = Physics.AllLayers);

        public virtual float LineWidth
        {
            get
            {
                return m_lineWidth;
            }
            set
            {
                m_lineWidth = value;
                // The width is stored even when no renderer is set, so the getter still reports
                // the last value.
                if (m_lineRenderer != null) m_lineRenderer.widthMultiplier = value;
            }
        }

        public LineRenderer LineRenderer
        {
            get
            {
                return m_lineRenderer;
            }

            set
            {
                m_lineRenderer = value;
            }
        }

        public Color? LineColor
        {
            get
            {
                // Reports only the start color; the setter writes the same value to both ends, so
                // they agree unless the renderer is changed directly.
                if (m_lineRenderer != null)
                    return m_lineRenderer.startColor;
                return null;
            }
            set
            {
                // A null value or a missing renderer leaves the colors unchanged.
                if (value.HasValue && m_lineRenderer != null)
                {
                    m_lineRenderer.startColor = value.Value;
                    m_lineRenderer.endColor = value.Value;
                }
            }
        }

        public bool Visible
        {
            get
            {
                // Visibility is the GameObject's own active flag, so a line under an inactive
                // parent can report true yet not render.
                if (m_lineRenderer != null) return m_lineRenderer.gameObject.activeSelf;
                return false;
            }
            set
            {
                if (m_lineRenderer != null) m_lineRenderer.gameObject.SetActive(value);
            }
        }

        public LineBase(Transform parent)
        {
            //GameObject
            GameObject lineObject = new GameObject("Line", typeof(LineRenderer));
            lineObject.transform.SetParent(parent);
            lineObject.transform.localPosition = Vector3.zero;
            lineObject.transform.localScale = Vector3.one;
            lineObject.transform.localRotation = Quaternion.identity;

            //LineRenderer
            m_lineRenderer = lineObject.GetComponent<LineRenderer>();
            // World space means the world positions from Recalculate are drawn as given, wherever
            // the parent transform moves.
            m_lineRenderer.useWorldSpace = true;
            m_lineRenderer.widthMultiplier = m_lineWidth;
            m_lineRenderer.receiveShadows = false;
            m_lineRenderer.shadowCastingMode = ShadowCastingMode.Off;
            // Each line gets its own material instance built from the sprite shader.
            m_lineRenderer.material = new Material(Shader.Find("Sprites/Default"));
        }

        ~LineBase()
        {
            UnityEngine.Object.Destroy(m_lineRenderer.gameObject);
            m_lineRenderer = null;
        }
    }
}
