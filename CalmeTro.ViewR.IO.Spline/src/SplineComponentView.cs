/*
 * Unity view for a spline component. It keeps a BSpline rebuilt from each SplineData it receives,
 * draws sampled points in a LineRenderer, and hands the same points to a mesh generator. The
 * required order is that SplineData is set first, then the five-argument Init is called. Init
 * creates one decorator per control point, sets up the child line renderer object, the mesh
 * generator and the control point handles, draws once, binds selection and visibility, and finally
 * sets InitComplete. Until InitComplete is set, SplineData changes only rebuild the BSpline and do
 * not redraw.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View;
using System.Collections.Generic;
using System;
using UnityEngine;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Material = UnityEngine.Material;

namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineComponentView : CalmeTro.ViewR.Unity.Common.UI.View.UIInputElementUnity, IComponentView, IDisposable, ISplineVisualizer, ISplineComponentView
    {
        [SerializeField]
        private SplineData m_SplineData;

        private BSpline m_BSpline;
        [SerializeField]
        private LineRenderer m_LineRenderer;


        private bool m_IsEnabled = true;

        [SerializeField]
        private List<float> m_Knots = new List<float>();

        [SerializeField]
        private int m_PointAmount = 100;

        public bool InitComplete { get; set; } = false;

        COSConverter m_COSConverter = new COSConverter();

        public override bool IsEnabled
        {
            get
            {
                return m_IsEnabled;
            }
            set
            {
                m_IsEnabled = value;
            }
        }

        /// <summary>
        /// The setter only maps the bool to a SelectionType for the line material. Before Init,
        /// VisualHandler is null and the call is skipped.
        /// </summary>
        public bool HasSelectedParent
        {
            set
            {
                VisualHandler?.ChangeSplineLineRendererMaterial(value ? SelectionType.ParentSelected : SelectionType.ParentNotSelected);
            }
        }
        public bool IsVisibleInHierarchy
        {
            set
            {
                VisualHandler?.ChangeSplineVisibility(value);
            }
        }

        public SplineData SplineData
        {
            get { return m_SplineData; }
            // Null values are ignored. Otherwise the data is stored, the BSpline is rebuilt from
            // the whole SplineData, and the curve is redrawn if Init has completed.
            set
            {
                if (value != null)
                {
                    SetProperty(ref m_SplineData, value);
                    m_BSpline = new BSpline(value);
                    HandleSplineDataUpdate();

                }
            }
        }

        public BSpline BSpline
        {
            get { return m_BSpline; }
        }
        public LineRenderer LineRenderer
        {
            get
            {
                return m_LineRenderer;
            }
            set
            {
                m_LineRenderer = value;
            }
        }

        public List<float> Knots
        {
            get
            {
                return m_Knots;
            }
            set
            {
                m_Knots = value;
            }
        }

        public int PointAmount
        {
            get
            {
                return m_PointAmount;
            }
            set
            {
                m_PointAmount = value;
            }
        }

        public INodeView NodeView { get; private set; }
        public ISplineMeshGenerator MeshGenerator { get; private set; }
        public ISplineControlPointGenerator ControlPointGenerator { get; private set; }
        public ISplineVisualHandler VisualHandler { get; private set; }
        public ISplineGeometrySettings GeometrySettings { get; private set; }
        public List<ControlPointDecorator> ControlPointDecorators { get; private set; }

        #region IDisposable Support
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        /// <summary>
        /// Destroys only this component, not its game object. disposedValue makes repeat calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Destroy(this);
                }

                disposedValue = true;
            }
        }

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie oben in Dispose(bool disposing) Bereinigungscode ein.
            Dispose(true);
        }

        /// <summary>
        /// Only the five-argument overload can set up this view; this one always throws.
        /// </summary>
        public void Init(INodeView pItem)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// SplineData must already be set, because its control point count sizes the decorator list
        /// and UpdateSpline uses the BSpline built from it.
        /// </summary>
        public void Init(INodeView pItem, ISplineVisualHandler visualHandler, ISplineGeometrySettings geometrySettings, ISplineMeshGenerator meshGenerator, ISplineControlPointGenerator controlPointGenerator)
        {
            NodeView = pItem;
            ControlPointDecorators = new List<ControlPointDecorator>();
            // One decorator per control point; the list index is the control point index.
            for (var i = 0; i < SplineData.ControlPoints.Length; i++)
                ControlPointDecorators.Add(new ControlPointDecorator());

            VisualHandler = visualHandler;
            GeometrySettings = geometrySettings;
            MeshGenerator = meshGenerator;
            ControlPointGenerator = controlPointGenerator;

            // This must come before UpdateSpline, which needs the LineRenderer and the initialized
            // MeshGenerator created here.
            SetupSplineManipulation();

            //generate initial spline
            UpdateSpline();

            SetBinding(new DataBinding(NodeView.NodeViewModel, nameof(HasSelectedParent), DataBinding.BindingMode.OneWay), nameof(HasSelectedParent));
            SetBinding(new DataBinding(NodeView, nameof(IsVisibleInHierarchy), DataBinding.BindingMode.OneWay), nameof(IsVisibleInHierarchy));


            // Set last, so that SplineData updates made during Init, including any caused by the
            // bindings, do not redraw before setup is finished.
            InitComplete = true;
        }

        /// <summary>
        /// Samples the BSpline, converts each point with TransformPointToLHS, and sends the same
        /// array to the line renderer and the mesh generator.
        /// </summary>
        public void UpdateSpline()
        {
            var unityPoints = m_BSpline.GetPoints();

            var transformedUnityPoints = new List<UnityEngine.Vector3>();
            foreach (var point in unityPoints)
            {
                transformedUnityPoints.Add(m_COSConverter.TransformPointToLHS(point));
            }

            // Loads a default material from Resources only when the renderer has none, so a
            // material set elsewhere is kept.
            if (m_LineRenderer.sharedMaterial == null)
            {
                var mat = Resources.Load<Material>("Materials/SplineLineMaterial");
                m_LineRenderer.sharedMaterial = mat;
            }

            var pointsToRenderer = transformedUnityPoints.ToArray();
            m_LineRenderer.positionCount = pointsToRenderer.Length;
            m_LineRenderer.SetPositions(pointsToRenderer);

            MeshGenerator.GenerateMesh(pointsToRenderer);

        }
        #endregion

        public List<ControlPointDecorator> GetControlPointDecorators()
        {
            return ControlPointDecorators;
        }

        /// <summary>
        /// Changes the point in place and then assigns SplineData back to itself. This reruns the
        /// setter, which rebuilds the BSpline and redraws once Init has completed.
        /// </summary>
        public void SetControlPointPosition(Vector3 position, int controlPointIndex)
        {
            SplineData.ControlPoints[controlPointIndex].SetPosition(position);
            SplineData = SplineData; //resetting control points -> event is triggered
        }

        /// <summary>
        /// Returns a new array on each call. The connection updater calls it every LateUpdate.
        /// </summary>
        public Vector3[] GetControlPointPositions()
        {
            Vector3[] controlPointPositions = new Vector3[SplineData.ControlPoints.Length];

            for (var i = 0; i < SplineData.ControlPoints.Length; i++)
                controlPointPositions[i] = SplineData.ControlPoints[i].GetPosition();

            return controlPointPositions;
        }

        private void HandleSplineDataUpdate()
        {
            if (InitComplete)
                UpdateSpline();
        }

        /// <summary>
        /// Builds a child object "SplineLineRenderer" under this object. The mesh generator is
        /// attached to this view's own object, while the control point generator hangs its handles
        /// under the line renderer child. GenerateControlPoints reads ControlPointDecorators, so
        /// Init must have created them before this call.
        /// </summary>
        void SetupSplineManipulation()
        {
            var splineLineRendererGameObject = new GameObject("SplineLineRenderer");
            splineLineRendererGameObject.transform.parent = gameObject.transform;

            LineRenderer = splineLineRendererGameObject.AddComponent<LineRenderer>();
            VisualHandler.SetUpLineRenderer(m_LineRenderer, LineRendererType.Spline);

            MeshGenerator.Init(LineRenderer, gameObject, VisualHandler, GeometrySettings, NodeView.NodeViewModel);            

            ControlPointGenerator.Init(this, splineLineRendererGameObject, VisualHandler, GeometrySettings, NodeView.NodeViewModel);            
            ControlPointGenerator.GenerateControlPoints();

        }
    }
}
