/*
 * Draws the line through a spline's control points each frame. Start adds a LineRenderer to this
 * object and has the visual handler configure it as a control point connector. LateUpdate reads
 * the current control point positions from the spline view, converts each with
 * TransformPointToLHS, and pushes them to the renderer. VisualHandler and SplineComponentView must
 * be assigned before Start and LateUpdate run.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Spline
{
    public class ControlPointConnectionUpdater : MonoBehaviour
    {
        /// <summary>
        /// Created in Start, so LateUpdate depends on Start having run first.
        /// </summary>
        private LineRenderer m_ConnectorLineRenderer;

        public ISplineVisualHandler VisualHandler { get; set; }
        public LineRenderer ConnectorLineRenderer { get => m_ConnectorLineRenderer; set => m_ConnectorLineRenderer = value; }
        public ISplineComponentView SplineComponentView { get; set; }
        public List<Vector3> LineRendererPositions { get => m_LineRendererPositions; set => m_LineRendererPositions = value; }

        /// <summary>
        /// Reused each frame, being cleared and refilled, instead of being allocated again.
        /// </summary>
        private List<Vector3> m_LineRendererPositions = new List<Vector3>();
        private COSConverter m_COSConverter = new COSConverter();

        public void Start()
        {
            ConnectorLineRenderer = gameObject.AddComponent<LineRenderer>();
            VisualHandler.SetUpLineRenderer(ConnectorLineRenderer, LineRendererType.ControlPointConnector);
        }

        /// <summary>
        /// Runs after all Update calls in the frame, so control points moved during Update are
        /// drawn at their new positions in the same frame.
        /// </summary>
        public void LateUpdate()
        {
            LineRendererPositions.Clear();

            var controlPointPositions = SplineComponentView.GetControlPointPositions();
            // The point count is set before SetPositions so the renderer holds exactly one vertex
            // per control point.
            ConnectorLineRenderer.positionCount = controlPointPositions.Length;
            for (var i = 0; i < controlPointPositions.Length; i++)
            {
                LineRendererPositions.Add(m_COSConverter.TransformPointToLHS(controlPointPositions[i]));
            }
            ConnectorLineRenderer.SetPositions(LineRendererPositions.ToArray());
        }
    }
}
