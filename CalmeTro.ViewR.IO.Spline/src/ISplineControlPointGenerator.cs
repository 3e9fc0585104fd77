/*
 * Contract for the part that builds control-point objects under a parent GameObject. Init supplies
 * the spline view, parent, visual handler, geometry settings and node view model that the getters
 * then expose. The per-point hooks take a ControlPointDecorator together with either its index or
 * a new data-layer position. AddGizmoScripts attaches to a given control-point GameObject by its
 * spline-data index.
 */
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Data.Geometry;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineControlPointGenerator
    {
        GameObject ParentGameObject { get; }
        GameObject ControlPointParent { get; }
        ISplineGeometrySettings GeometrySettings { get; }
        INodeViewModel NodeViewModel { get; set; }
        ISplineComponentView SplineComponentView { get; }
        ISplineVisualHandler VisualHandler { get; }
        ControlPointConnectionUpdater VisualControlPointConnector { get; }

        void GenerateControlPoints();
        void Init(ISplineComponentView splineComponentView, GameObject parentGameObject, ISplineVisualHandler visualHandler, ISplineGeometrySettings geometrySettings, INodeViewModel nodeViewModel);
        void AddGizmoScripts(GameObject controlPointGameObject, int splineDataIndex);
        void ControlPointInitialSetup(int controlPointIndex, ControlPointDecorator controlPointDecorator);
        void ControlPointUpdate(ControlPointDecorator controlPointDecorator, Vector3 position);
    }
}
