/*
 * Draws the screen's outline as a closed loop of lines in the screen's local space. Initalize
 * parents the object to the screen and sets up the LineRenderer; Refresh must follow, and be
 * called again whenever the screen's corners change.
 */
using CalmeTro.AdvancedScreenToolkit;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public class ScreenVisualization : MonoBehaviour, IVisualization
    {
        public AdvancedScreen AdvancedScreen { get; set; }
        public GameObject GameObject => gameObject;

        private LineRenderer m_LineRenderer;

        public void Initalize()
        {
            transform.SetParent(AdvancedScreen.transform, true);

            m_LineRenderer = gameObject.AddComponent<LineRenderer>();
            m_LineRenderer.material = Resources.Load<Material>("Materials/DarkGrey");

            m_LineRenderer.positionCount = 4;
            m_LineRenderer.numCornerVertices = 10;
            m_LineRenderer.widthMultiplier = 0.025f;
            m_LineRenderer.loop = true;
            // Points are in local space, so the outline moves with the screen and the corners are
            // converted with InverseTransformPoint.
            m_LineRenderer.useWorldSpace = false;
        }

        public void Refresh()
        {
            // Resets this object onto the screen's own frame, so the converted corners are
            // relative to the screen.
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;

            // The corners go around the edge in order, and loop closes the last corner back to the
            // first.
            m_LineRenderer.SetPositions(new[]
            {
                transform.InverseTransformPoint(AdvancedScreen.RightBottom),
                transform.InverseTransformPoint(AdvancedScreen.LeftBottom),
                transform.InverseTransformPoint(AdvancedScreen.LeftTop),
                transform.InverseTransformPoint(AdvancedScreen.RightTop),
            });
        }
    }
}
