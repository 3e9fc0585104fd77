/*
 * Lets a VR controller measure distances between pairs of points in the scene. Each frame,
 * Evaluate casts a ray from the controller through the evaluation pointer. On a hit it draws a
 * green line and a marker sphere; on a miss it draws a short red line. It keeps the latest result
 * for the input handlers. A trigger press stores the current hit point: the first point spawns a
 * segment prefab that Evaluate stretches to the live hit, and the second point finishes it with
 * its length and per-axis values. A grip press deletes the newest finished segment, and Dispose
 * unhooks the listeners and destroys every created object.
 */
#pragma warning disable 1591

using CalmeTro.ViewR.Common.Devices;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Evaluation
{
    using Unity.Common.Physics;
    using VR;
    using Utils;
    using Unity.Common.User;
    using CalmeTro.Unity.VR.Locomotion.Visualization;

    public class ControllerMeasurement : IEvaluationRuntime
    {
        //bool determing whether scene should be measured
        private bool m_active = false;
        /// <summary>
        /// Set on the trigger press that stores a point and cleared on release, so holding the
        /// trigger adds only one point.
        /// </summary>
        private bool m_pointRegisterd = false;
        /// <summary>
        /// Edge flag for the grip, so only the press transition deletes a segment and a held grip
        /// deletes no more.
        /// </summary>
        private bool m_gripPressed = false;

        //current measuremnt points
        private List<Vector3> m_points = new List<Vector3>();
        /// <summary>
        /// Finished segments only, in creation order; the grip handler removes from the end.
        /// </summary>
        private List<GameObject> m_measurementSegements = new List<GameObject>();

        //buffer for last measureSegment used for live preview
        private GameObject m_activeSegment = null;
        /// <summary>
        /// Non-null exactly while m_points holds one point, from the first trigger press until the
        /// second.
        /// </summary>
        public GameObject ActiveSegment
        {
            get { return m_activeSegment; }
        }

        private EvaluateMode m_mode;
        private Line m_line;
        private GameObject m_sphere;

        /// <summary>
        /// Latest ray result written by Evaluate; the trigger handler reads its hit flag and
        /// position, so a point comes from the most recent frame's ray.
        /// </summary>
        private LineBase.AbstractLineArgs result;
        private Transform m_user;

        private IEvaluationPointer m_EvaluationPointer;

        /// <summary>
        /// The input listeners are registered here, so an instance reacts to the trigger and grip
        /// as soon as it is built.
        /// </summary>
        public ControllerMeasurement(EvaluateMode mode, IEvaluationPointer evaluationPointer)
        {
            m_mode = mode;

            IController controller = mode.ControllerPresenter.Controller;

            controller.AddListener< bool >(ControllerInputIdentifier.trigger_click, Controller_TriggerClickChanged);
            controller.AddListener< bool >(ControllerInputIdentifier.hand_grip_click, Controller_GripClickChanged);

            m_EvaluationPointer = evaluationPointer;

            // The line is attached to the controller transform and its endpoints are redrawn by
            // Evaluate every frame.
            m_line = new Line(m_mode.ControllerPresenter.Transform);
            m_line.Visible = true;
            m_line.LineWidth = 0.005f;
            m_active = true;

            m_sphere = GameObject.CreatePrimitive(PrimitiveType.Sphere);

            //destory collider from sphere to avoid interaction with other spheres
            if(Application.isEditor)
                GameObject.DestroyImmediate(m_sphere.GetComponent<Collider>());
            else
                GameObject.Destroy(m_sphere.GetComponent<Collider>());
                
            // The starting size only. Evaluate rescales the sphere every frame while it is
            // visible and a user is present.
            m_sphere.transform.localScale = Vector3.one * 0.015f;

            AbstractUser abstractUser = m_mode.ControllerPresenter.GetAbstractUser();
            // m_user stays null without a user, and Evaluate then skips billboarding and the
            // sphere scaling.
            if (abstractUser != null)
            {
                m_user = abstractUser.UserHead.transform;
            }
        }

        public void Evaluate()
        {
            // The pointer runs while active or while a measurement has one point pending;
            // otherwise only the sphere is hidden.
            if (m_active || m_points.Count > 0)
            {
                Ray ray = new Ray(m_mode.ControllerPresenter.Transform.position, m_mode.ControllerPresenter.Transform.forward);

                // A null result means neither the scene pointer nor the environment raycast found
                // a target.
                RaycastHit? hit = m_EvaluationPointer.PointsOnValidObject(ray);
                if (hit.HasValue)
                {
                    result = new LineBase.AbstractLineArgs(hit.Value.Point, hit.Value.Normal, true);

                    m_line.DrawLine(ray.origin, result.position);

                    m_sphere.SetActive(true);
                    m_sphere.transform.position = result.position;
                    if (m_user != null)
                        m_sphere.transform.localScale = Vector3.one * Vector3.Distance(m_user.position, result.position) * .01f;

                    m_line.LineColor = Color.green;
                }
                else
                {
                    // A miss stores hit as false, so trigger presses during a miss add no point.
                    result = new LineBase.AbstractLineArgs(Vector3.zero, Vector3.zero, false);

                    // On a miss the line runs one unit along the controller's forward direction.
                    m_line.DrawLine(ray.origin, ray.origin + m_mode.ControllerPresenter.Transform.forward);

                    m_sphere.SetActive(false);
                    m_line.LineColor = Color.red;
                }
            }
            else
            {
                m_sphere.SetActive(false);
            }

            // Without a user head there is no target to face, so billboarding is skipped.
            if (m_user != null)
            {
                foreach (GameObject measurementSegment in m_measurementSegements)
                {
                    RefreshBillboardDirection(measurementSegment);
                }
            }

            if (m_activeSegment != null)
            {
                // Previews the open segment from the stored first point to the current ray result,
                // updating its length and deltas live.
                RecalculateActiveSegment(new Vector3[] { m_points[0], result.position });
                if (m_user != null)
                    RefreshBillboardDirection(m_activeSegment);
            }
        }

        public void Dispose()
        {
            // Dispose unhooks from the same controller the constructor subscribed to, so later
            // clicks no longer reach this instance.
            IController controller = m_mode.ControllerPresenter.Controller;
            controller.RemoveListener<bool>(ControllerInputIdentifier.trigger_click, Controller_TriggerClickChanged);
            controller.RemoveListener<bool>(ControllerInputIdentifier.hand_grip_click, Controller_GripClickChanged);
            GameObject.Destroy(m_line.LineRenderer.gameObject);
            GameObject.Destroy(m_sphere);
            // After this the instance is not reusable; EvaluateMode drops its reference right
            // after disposing it.
            m_line = null;

            foreach (GameObject measurementSegment in m_measurementSegements)
            {
                // Finished segments are destroyed here. An open m_activeSegment is not in
                // this list.
                GameObject.Destroy(measurementSegment.gameObject);
            }

            if (m_activeSegment != null)
                GameObject.Destroy(m_activeSegment);
        }

        private void Controller_TriggerClickChanged(bool value)
        {
            // A point is added only on the press edge and only when the latest ray hit something.
            if (value && !m_pointRegisterd && result.hit)
            {
                m_pointRegisterd = true;
                m_points.Add(result.position);

                // The first point opens a preview segment and the second point finishes it.
                RecalculateMeasurement();
            }
            else if (!value && m_pointRegisterd)
            {
                m_pointRegisterd = false;
            }
        }

        private void Controller_GripClickChanged(bool value)
        {
            if (value && !m_gripPressed)
            {
                m_gripPressed = true;

                if (m_measurementSegements.Count > 0)
                {
                    // Only finished segments can be deleted; an open segment and its stored point
                    // are left alone.
                    GameObject segement = m_measurementSegements.Last();

                    m_measurementSegements.Remove(segement);
                    GameObject.Destroy(segement);
                }
            }
            else if (!value && m_gripPressed)
            {
                m_gripPressed = false;
            }
        }

        /// <summary>
        /// this method will recalculate the current measruemnt
        /// a new measureSegment will be added if
        ///  - exact 2 points are gathered
        /// a new activeSegment will be instatiated if
        ///  - only 1 point was set </summary>
        private void RecalculateMeasurement()
        {
            // One point means a new measurement has just begun, so a fresh segment prefab is
            // created from Resources.
            if (m_points.Count == 1)
            {
                m_activeSegment = GameObject.Instantiate(Resources.Load<GameObject>(@"Prefabs/MeasurementSegment"));
            }

            // The second point finishes the segment with the stored points, moves it to the
            // finished list and resets for the next pair, so m_points never holds more than two.
            if (m_points.Count == 2)
            {
                RecalculateActiveSegment(m_points.ToArray());
                m_measurementSegements.Add(m_activeSegment);

                m_activeSegment = null;
                m_points.Clear();
            }
        }

        private void RecalculateActiveSegment(Vector3[] points)
        {
            // Evaluate calls this every frame, but it does nothing when no segment is open.
            if (m_activeSegment == null)
                return;

            LineRenderer renderer = m_activeSegment.GetComponentInChildren<LineRenderer>();
            renderer.SetPositions(points.ToArray());

            // Distance scaled by 1000, e.g. points 0.25 apart give 250.
            float absoulte = Vector3.Distance(points[0], points[1]) * 1000f;
            ViewR.Data.Geometry.Vector3 deltas = CalculateDeltaValues(points);

            IMeasurementSegmentUI measurementSegementUI = m_activeSegment.GetComponent<IMeasurementSegmentUI>();
            measurementSegementUI.SetAbsoluteValue(absoulte);
            measurementSegementUI.SetDeltaValues(deltas.x, deltas.y, deltas.z);

            // The label canvas sits at the midpoint of the two points.
            m_activeSegment.GetComponentInChildren<Canvas>().transform.position = Vector3.Lerp(points[0], points[1], 0.5f);
        }

        /// <summary>
        /// Per-axis distances are unsigned and scaled by 1000, e.g. from (0,0,0) to (0.1,-0.2,0.05)
        /// gives 100, 200, 50, which then go through COSConverter.TransformPointToRHS.
        /// </summary>
        private static ViewR.Data.Geometry.Vector3 CalculateDeltaValues(IList<Vector3> points)
        {
            float deltaX = Mathf.Abs(points[1].x - points[0].x) * 1000f;
            float deltaY = Mathf.Abs(points[1].y - points[0].y) * 1000f;
            float deltaZ = Mathf.Abs(points[1].z - points[0].z) * 1000f;

            COSConverter converter = new COSConverter();
            return converter.TransformPointToRHS(new Vector3(deltaX, deltaY, deltaZ));
        }

        private void RefreshBillboardDirection(GameObject measurementSegment)
        {
            // The canvas scale is distance times 0.001, clamped to 0.0005..0.004, e.g. 2 units
            // gives 0.002, 0.3 gives 0.0005 and 10 gives 0.004.
            float scaleFactor = 0.001f;

            Transform canvasTransform = measurementSegment.GetComponentInChildren<Canvas>().transform;

            canvasTransform.LookAt(m_user, Vector3.up);
            var distance = (m_user.position - canvasTransform.position).magnitude;
            canvasTransform.localScale = Vector3.one * Mathf.Clamp(distance * scaleFactor, scaleFactor * .5f, scaleFactor * 4f);
        }
    }
}
