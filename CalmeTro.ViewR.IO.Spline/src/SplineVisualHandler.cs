using System;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    ///  Klasse welche die anzuzeigenden Attribute verwaltet.
    /// </summary>
    public class SplineVisualHandler : ISplineVisualHandler
    {
        /// <summary>
        /// Settings welche von anderen Objecten verändert werden können und immer aktualisiert werden müssen.
        /// </summary>
        #region MemberVariables
        private ISplineVisualSettings m_VisualSettings;
        /// <summary>
        /// Holds the renderers and decorators for one path so that selection, hover and visibility
        /// changes stay consistent across them.
        /// </summary>
        private LineRenderer m_SplineLineRenderer;
        private LineRenderer m_ControlPointConnectorLineRenderer;
        private MeshRenderer m_ColliderMeshRenderer;

        public List<ControlPointDecorator> ControlPointDecorators { get; private set; }

        public ISplineVisualSettings VisualSettings
        {
            get => m_VisualSettings;
        }

        public LineRenderer SplineLineRenderer
        {
            get => m_SplineLineRenderer;
            set => m_SplineLineRenderer = value;
        }

        public LineRenderer ControlPointConnectorLineRenderer
        {
            get => m_ControlPointConnectorLineRenderer;
            set => m_ControlPointConnectorLineRenderer = value;
        }

        public MeshRenderer ColliderMeshRenderer
        {
            get => m_ColliderMeshRenderer;
        }
        #endregion

        #region Ctor/Init
        public SplineVisualHandler(ISplineVisualSettings visualSettings)
        {
            m_VisualSettings = visualSettings;
        }

        /// <summary>
        /// Speichert alle Control Point Decorators.
        /// </summary>
        /// <param name="controlPointDecorators"></param>
        public void SetControlPointDecorators(List<ControlPointDecorator> controlPointDecorators)
        {
            ControlPointDecorators = controlPointDecorators;
        }

        /// <summary>
        /// Richtet die LineRenderer gemäß dem Typ <see cref="LineRendererType"/> ein.
        /// </summary>
        /// <param name="lineRenderer"></param>
        public void SetUpLineRenderer(LineRenderer lineRenderer, LineRendererType type)
        {
            if (type == LineRendererType.Spline)
            {
                m_SplineLineRenderer = lineRenderer;
                // The width curve is constant over the whole line, and this renderer starts
                // visible with the normal material.
                m_SplineLineRenderer.useWorldSpace = VisualSettings.LineRendererUseWorldSpaceCoords;
                m_SplineLineRenderer.widthCurve =
                    AnimationCurve.Constant(0.0f, 0.0f, VisualSettings.SplineLineRendererWidth);
                m_SplineLineRenderer.numCornerVertices = VisualSettings.SplineLineRendererNumCornerVertices;
                m_SplineLineRenderer.textureMode = VisualSettings.SplineLineRendererTextureMode;
                m_SplineLineRenderer.enabled = true;
                ChangeSplineLineRendererMaterial(SelectionType.Normal);
            }

            if (type == LineRendererType.ControlPointConnector)
            {
                m_ControlPointConnectorLineRenderer = lineRenderer;
                m_ControlPointConnectorLineRenderer.useWorldSpace = VisualSettings.LineRendererUseWorldSpaceCoords;
                m_ControlPointConnectorLineRenderer.widthCurve =
                    AnimationCurve.Constant(0f, 0f, VisualSettings.ControlPointConnectorLineRendererWidth);
                m_ControlPointConnectorLineRenderer.numCornerVertices =
                    VisualSettings.ControlPointConnectorLineRendererNumCornerVertices;
                m_ControlPointConnectorLineRenderer.textureMode = VisualSettings.ControlPointConnectorLineRendererTextureMode;
                // The connector starts hidden and only appears together with the handles.
                m_ControlPointConnectorLineRenderer.enabled = false;
                SetControlPointConnectorMaterial();
            }
        }

        /// <summary>
        /// Richtet den zum Spline gehörenden ColliderMeshRenderer ein <see cref="SplineElementType"/>.
        /// </summary>
        /// <param name="colliderMeshRenderer"></param>
        public void SetUpColliderMeshRenderer(MeshRenderer colliderMeshRenderer, SplineElementType type)
        {
            m_ColliderMeshRenderer = colliderMeshRenderer;
            // The material is set before the renderer may be destroyed, so it is only used when
            // the collider visual stays.
            ChangeColliderMaterial(ColliderMeshRenderer, SelectionType.Normal);
            if (type == SplineElementType.Spline)
            {
                // When the collider visual is off, the renderer is removed rather than disabled,
                // so the property keeps a destroyed reference.
                if (!VisualSettings.ShowColliderMesh)
                    DestroyMeshRenderer(colliderMeshRenderer);
                else
                    ColliderMeshRenderer.enabled = true;
            }
            else if (type == SplineElementType.ControlPoint)
            {
                if (!VisualSettings.ShowColliderContolPoints)
                    DestroyMeshRenderer(colliderMeshRenderer);
                else
                    ColliderMeshRenderer.enabled = true;
            }
        }

        /// <summary>
        /// Richtet den MeshRenderers eines Control Point Decorators ein.
        /// </summary>
        /// <param name="controlPointDecorators"></param>
        public void SetUpControlPointDecoratorMeshRenderer(ControlPointDecorator controlPointDecorators)
        {
            ChangeControlPointDecoratorMaterial(controlPointDecorators, SelectionType.Normal);
            // New handles start hidden. The connector is hidden too if it already exists.
            ChangeVisibilityOfControlPoints(controlPointDecorators, false, ControlPointCollection.One);
        }
        #endregion

        #region ISplineVisualHandler
        /// <summary>
        /// Uses sharedMaterial so the common material assets are swapped without making a copy for
        /// each handle.
        /// </summary>
        public void ChangeControlPointDecoratorMaterial(ControlPointDecorator controlPointDecorators, SelectionType type)
        {
            switch (type)
            {
                case SelectionType.Normal:
                    (controlPointDecorators.MyRenderer as MeshRenderer).sharedMaterial = VisualSettings.ControlPointStandardMaterial;
                    break;
                case SelectionType.PointerOver:
                    (controlPointDecorators.MyRenderer as MeshRenderer).sharedMaterial = VisualSettings.PointerOverMaterial;
                    break;
                case SelectionType.Selected:
                    (controlPointDecorators.MyRenderer as MeshRenderer).sharedMaterial = VisualSettings.SelectedMaterial;
                    break;
            }
        }

        /// <summary>
        /// Ändert das Material des SplineLineRenderers.
        /// </summary>
        /// <param name="typeSelection"></param>
        public void ChangeSplineLineRendererMaterial(SelectionType typeSelection)
        {
            switch (typeSelection)
            {
                case SelectionType.Normal:
                    m_SplineLineRenderer.sharedMaterial = VisualSettings.SplineLineRendererStandardMaterial;
                    break;
                case SelectionType.PointerOver:
                    m_SplineLineRenderer.sharedMaterial = VisualSettings.PointerOverMaterial;
                    break;
                case SelectionType.Selected:
                    m_SplineLineRenderer.sharedMaterial = VisualSettings.SelectedMaterial;
                    break;
            }
        }

        /// <summary>
        /// Ändert die Sichtbarkeit von ControlPoints.
        /// </summary>
        /// <param name="controlPointDecorator">Betroffener ControlPointDecorator.</param>
        /// <param name="isVisible">Bool gibt an ob die ControlPoints angezeigt werden sollen oder nicht.</param>
        /// <param name="type">Bestimmt die Anzahl der ControlPoints welche
        /// angezeigt/nicht angezeigt werden sollen. </param>
        public void ChangeVisibilityOfControlPoints(ControlPointDecorator controlPointDecorator, bool isVisible, ControlPointCollection type)
        {
            switch (type)
            {
                case ControlPointCollection.All:
                    // ControlPointDecorators must be set through SetControlPointDecorators before
                    // All or Other is used.
                    foreach (var controlPointDecorators in ControlPointDecorators)
                        ChangeVisibilityOneControlPoint(controlPointDecorators, isVisible);
                    break;
                case ControlPointCollection.One:
                    // With One, a null decorator throws. Callers that pass null use All.
                    ChangeVisibilityOneControlPoint(controlPointDecorator, isVisible);
                    break;
                case ControlPointCollection.Other:
                    foreach (var otherDecorator in ControlPointDecorators)
                        if (otherDecorator != controlPointDecorator)
                            ChangeVisibilityOneControlPoint(otherDecorator, isVisible);
                    break;
            }

            // Every change, including changes to a single handle, also sets the connector line to
            // the same visibility.
            if (m_ControlPointConnectorLineRenderer != null)
                ChangeVisibilityControlPointConnector(isVisible);
        }

        /// <summary>
        /// Verändert die SplineLineRenderer Sichtbarkeit.
        /// Wird benutzt wenn sich dies auf Inputbefehl des Nutzers zw. oder GUI ändert.
        /// Versteckt ebenfalls alle ControlPoints des aktuellen Splines falls diese noch sichtbar sind.
        /// </summary>
        /// <param name="isVisible"> Bei true wird der Spline gerendert. </param>
        public void ChangeSplineVisibility(bool isVisible)
        {
            m_SplineLineRenderer.enabled = isVisible;
            if (m_ControlPointConnectorLineRenderer != null)
                ChangeVisibilityControlPointConnector(false);
            // Changing path visibility always hides the handles, even when the path is being
            // shown.
            ChangeVisibilityOfControlPoints(null, false, ControlPointCollection.All);
        }
        #endregion
        #region PrivateMethods

        /// <summary>
        /// Verändert die Sichtbarkeit des Connector LineRenderers.
        /// </summary>
        /// <param name="isVisible"> Bei true wird der ControlPoint Connector LineRenderer gerendert.</param>
        private void ChangeVisibilityControlPointConnector(bool isVisible)
        {
            m_ControlPointConnectorLineRenderer.enabled = isVisible;
        }

        /// <summary>
        /// Ändert die Sichtbarkeit einen einzelnen ControlPoints.
        /// </summary>
        /// <param name="controlPointDecorators"></param>
        /// <param name="isVisible"></param>
        private void ChangeVisibilityOneControlPoint(ControlPointDecorator controlPointDecorators, bool isVisible)
        {
            (controlPointDecorators.MyRenderer as MeshRenderer).enabled = isVisible;
            (controlPointDecorators.MyCollider as SphereCollider).enabled = isVisible;
            //Change Visibility for its own ColliderMeshRenderer.
            ChangeVisibilityControlPointCollider(controlPointDecorators.MyColliderRenderer as MeshRenderer, isVisible);
        }

        /// <summary>
        /// Ändert die Sichtbarkeit von ControlPoint ColliderMeshRenderern.
        /// </summary>
        /// <param name="meshRenderer"></param>
        /// <param name="isVisible"></param>
        private void ChangeVisibilityControlPointCollider(MeshRenderer meshRenderer, bool isVisible)
        {
            // When the collider visual is off, this renderer was destroyed during setup, so it is
            // not touched.
            if (VisualSettings.ShowColliderContolPoints)
                meshRenderer.enabled = isVisible;
        }

        /// <summary>
        /// Ändert das Collider-Material.
        /// </summary>
        /// <param name="meshRenderer"></param>
        /// <param name="type"> Gibt den Auswahltyp an. <see cref="SelectionType"/> </param>
        private void ChangeColliderMaterial(MeshRenderer meshRenderer, SelectionType type)
        {
            switch (type)
            {
                case SelectionType.Normal:
                    meshRenderer.sharedMaterial = VisualSettings.ColliderVisualizationStandardMaterial;
                    break;
                case SelectionType.PointerOver:
                    meshRenderer.sharedMaterial = VisualSettings.PointerOverMaterial;
                    break;
                case SelectionType.Selected:
                    meshRenderer.sharedMaterial = VisualSettings.SelectedMaterial;
                    break;
            }
        }

        /// <summary>
        /// Ändert das Material des LineRenderers vom ControlPointConnector LineRenderer.
        /// </summary>
        private void SetControlPointConnectorMaterial()
        {
            m_ControlPointConnectorLineRenderer.sharedMaterial =
                VisualSettings.ControlPointConnectorLineRendererMaterial;
        }

        /// <summary>
        /// Löscht die MeshRenderer Komponente.
        /// </summary>
        /// <param name="meshRenderer"></param>
        private void DestroyMeshRenderer(MeshRenderer meshRenderer)
        {
            // Destroy is deferred and only allowed in play mode. In the editor, DestroyImmediate
            // is required.
            if (Application.isPlaying)
                UnityEngine.Object.Destroy(meshRenderer);
            else
                UnityEngine.Object.DestroyImmediate(meshRenderer);
        }
        #endregion

    }
}
