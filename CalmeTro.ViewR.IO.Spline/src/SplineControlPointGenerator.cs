/*
 * Creates the interactive handles for a spline's control points. Init makes a "ControlPoints"
 * child under the given parent and adds a ControlPointConnectionUpdater to it.
 * GenerateControlPoints then builds handles for the decorators that have none yet. Each handle is
 * a collider sphere carrying the drag and manipulator scripts, with a separate visual sphere as
 * its child, placed at the control point's converted position. Init must be called before
 * GenerateControlPoints.
 */
using UnityEngine;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineControlPointGenerator : ISplineControlPointGenerator
    {
        private COSConverter m_COSConverter = new COSConverter();

        public GameObject ParentGameObject { get; private set; }
        public GameObject ControlPointParent { get; private set; }
        public ISplineVisualHandler VisualHandler { get; private set; }
        public ISplineGeometrySettings GeometrySettings { get; private set; }
        public INodeViewModel NodeViewModel { get; set; }
        public ISplineComponentView SplineComponentView { get; private set; }
        public ControlPointConnectionUpdater VisualControlPointConnector { get; private set; }

        public virtual void Init(ISplineComponentView splineComponentView, GameObject parentGameObject, ISplineVisualHandler visualHandler, ISplineGeometrySettings geometrySettings, INodeViewModel nodeViewModel)
        {
            SplineComponentView = splineComponentView;
            ParentGameObject = parentGameObject;
            VisualHandler = visualHandler;
            GeometrySettings = geometrySettings;
            NodeViewModel = nodeViewModel;
            ControlPointParent = new GameObject("ControlPoints");
            // With worldPositionStays set to false, the child keeps local identity under the
            // parent, so handle positions are relative to the spline's line renderer object.
            ControlPointParent.transform.SetParent(ParentGameObject.transform, false);

            // The updater's Start runs later, so the assignments below are in place before it
            // configures its LineRenderer.
            VisualControlPointConnector = ControlPointParent.AddComponent<ControlPointConnectionUpdater>();
            VisualControlPointConnector.SplineComponentView = SplineComponentView;
            VisualControlPointConnector.VisualHandler = VisualHandler;
        }

        /// <summary>
        /// Decorators and positions share the same index. Decorators that already have a game
        /// object are skipped, so calling this again only builds the missing handles and does not
        /// move existing ones.
        /// </summary>
        public virtual void GenerateControlPoints()
        {
            var controlPointDecorators = SplineComponentView.GetControlPointDecorators();
            var controlPointPositions = SplineComponentView.GetControlPointPositions();

            VisualHandler.SetControlPointDecorators(controlPointDecorators);
            for (var i = 0; i < controlPointDecorators.Count; i++)
            {
                var controlPointDecorator = controlPointDecorators[i];
                if (controlPointDecorator.MyGameObject == null)
                {
                    ControlPointInitialSetup(i, controlPointDecorator);
                    ControlPointUpdate(controlPointDecorator, controlPointPositions[i]);
                }
            }          
        }

        public virtual void ControlPointInitialSetup(int controlPointIndex, ControlPointDecorator controlPointDecorator)
        {
            // A Unity primitive sphere has radius 0.5, so a scale of radius*2 gives a sphere of
            // that radius. For example, a collider radius of 0.1 gives scale 0.2.
            var controlPointColliderGameObject = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            controlPointDecorator.SetCollider(controlPointColliderGameObject.GetComponent<SphereCollider>());
            controlPointDecorator.SetColliderRenderer(controlPointColliderGameObject.GetComponent<MeshRenderer>());
            controlPointColliderGameObject.name = "ControlPoint_" + controlPointIndex + "_Collider";
            controlPointColliderGameObject.transform.localScale = Vector3.one * GeometrySettings.ControlPointColliderRadius * 2;
            controlPointColliderGameObject.transform.parent = ControlPointParent.transform;
            controlPointDecorator.SetGameObject(controlPointColliderGameObject);

            AddGizmoScripts(controlPointColliderGameObject, controlPointIndex);

            VisualHandler.SetUpColliderMeshRenderer(controlPointColliderGameObject.GetComponent<MeshRenderer>(), SplineElementType.ControlPoint);

            // The visual sphere is parented to the collider sphere, so its world size is its own
            // scale multiplied by the collider's. Its collider is removed so that only the outer
            // sphere receives hits.
            var controlPointVisualGameObject = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            controlPointDecorator.SetRenderer(controlPointVisualGameObject.GetComponent<MeshRenderer>());
            DestroySphereCollider(controlPointVisualGameObject.GetComponent<SphereCollider>());
            controlPointVisualGameObject.name = "ControlPoint_" + controlPointIndex + "_Visual";
            controlPointVisualGameObject.transform.localScale = Vector3.one * GeometrySettings.ControlPointSphereRadius * 2;
            controlPointVisualGameObject.transform.parent = controlPointColliderGameObject.transform;

            VisualHandler.SetUpControlPointDecoratorMeshRenderer(controlPointDecorator);

        }
        /// <summary>
        /// Sets the local position, so the point is placed relative to the ControlPoints parent.
        /// </summary>
        public virtual void ControlPointUpdate(ControlPointDecorator controlPointDecorator, CalmeTro.ViewR.Data.Geometry.Vector3 position)
        {
            (controlPointDecorator.MyGameObject as GameObject).transform.localPosition = m_COSConverter.TransformPointToLHS(position);
        }

        /// <summary>
        /// The manipulator gets the view and the control point index, so a drag on this handle can
        /// update that one control point.
        /// </summary>
        public virtual void AddGizmoScripts(GameObject controlPointGameObject, int splineDataIndex)
        {
            var controlPointManipulator = controlPointGameObject.AddComponent<SplineControlPointManipulator>();
            // Init receives the same NodeViewModel that is assigned to the manipulator a few lines below.
            controlPointGameObject.AddComponent<DragComponentView>().Init(NodeViewModel, ApplicationType.Editor);

            controlPointManipulator.MySplineComponentView = SplineComponentView;
            controlPointManipulator.MyControlPointIndex = splineDataIndex;
            controlPointManipulator.VisualHandler = VisualHandler;
            controlPointManipulator.NodeViewModel = NodeViewModel;
        }

        /// <summary>
        /// Destroy is deferred and allowed only in play mode, so outside play mode the collider is
        /// removed with DestroyImmediate.
        /// </summary>
        void DestroySphereCollider(SphereCollider collider)
        {
            if (Application.isPlaying)
                Object.Destroy(collider);
            else
                Object.DestroyImmediate(collider);
        }
    }
}
