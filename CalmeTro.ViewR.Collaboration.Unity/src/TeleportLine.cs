/*
 * Draws a curved teleport line along this object's forward direction each frame. Where the line
 * hits a surface that faces roughly upward, it shows a landing marker.
 */
using CalmeTro.Unity.VR.Locomotion.Visualization;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class TeleportLine : MonoBehaviour
    {
        private CurvedLineWithIgnorePlane m_TeleportLine;
        private GameObject m_TeleportLocation;
        /// <summary>
        /// Largest angle in degrees between a hit surface's normal and world up that still counts
        /// as a valid target; the curved line is also built with it.
        /// </summary>
        private const float MaxDiffAngle = 10f;

        public void Start()
        {
            m_TeleportLine = new CurvedLineWithIgnorePlane(transform, MaxDiffAngle);
            m_TeleportLocation = Instantiate(Resources.Load<GameObject>("Prefabs/TeleportLocation"));

            if (m_TeleportLocation != null)
            {
                m_TeleportLocation.name = "TeleportLocation";
                m_TeleportLocation.transform.SetParent(transform);
                m_TeleportLocation.transform.localPosition = Vector3.zero;
                m_TeleportLocation.SetActive(false);
            }
        }

        public void Update()
        {
            var t = transform;
            var lineData = m_TeleportLine.Recalculate(t.position, t.forward);

            if (lineData.hit && Vector3.Angle(lineData.normal, Vector3.up) <= MaxDiffAngle)
            {
                // The marker sits 0.0025 units out along the normal and is aligned with it. A
                // normal tilted 15 degrees from up exceeds the limit and turns the line red
                // instead.
                m_TeleportLocation.transform.position = lineData.position + lineData.normal * 0.0025f;
                m_TeleportLocation.transform.up = lineData.normal;
                m_TeleportLine.LineColor = Color.green;
                m_TeleportLocation.SetActive(true);
            }
            else
            {
                m_TeleportLine.LineColor = Color.red;
                m_TeleportLocation.SetActive(false);
            }
        }
    }
}
