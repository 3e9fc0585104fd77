/*
 * Contract for the component that applies materials, renderer setup and visibility to a spline's
 * line renderers, collider mesh and control-point decorators. The enum arguments pick which line,
 * element, selection look or control-point collection a call targets.
 */
using CalmeTro.ViewR.ViewModel;
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineVisualHandler
    {
        void SetControlPointDecorators(List<ControlPointDecorator> controlPointDecorators);
        void SetUpLineRenderer(LineRenderer lineRenderer, LineRendererType type);
        void SetUpColliderMeshRenderer(MeshRenderer colliderMeshRenderer, SplineElementType type);
        void SetUpControlPointDecoratorMeshRenderer(ControlPointDecorator decorator);
        void ChangeControlPointDecoratorMaterial(ControlPointDecorator decorator, SelectionType type);
        void ChangeSplineLineRendererMaterial(SelectionType typeSelection);
        void ChangeVisibilityOfControlPoints(ControlPointDecorator decorator, bool isVisible, ControlPointCollection type);
        void ChangeSplineVisibility(bool isVisible);
    }
}
