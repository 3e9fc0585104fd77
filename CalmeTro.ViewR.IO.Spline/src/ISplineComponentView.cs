/*
 * Contract for the Unity-side view of one spline node. It holds a BSpline, its SplineData and four
 * collaborators: visual handler, geometry settings, mesh generator and control-point generator.
 * The long Init overload takes these collaborators explicitly, while the short one receives only
 * the node view. Control-point positions are read as an array and set one at a time by index.
 */
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Data.Geometry;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineComponentView
    {
        BSpline BSpline { get; }
        ISplineControlPointGenerator ControlPointGenerator { get; }
        ISplineGeometrySettings GeometrySettings { get; }
        bool InitComplete { get; set; }
        bool IsEnabled { get; set; }
        List<float> Knots { get; set; }
        LineRenderer LineRenderer { get; set; }
        ISplineMeshGenerator MeshGenerator { get; }
        INodeView NodeView { get; }
        int PointAmount { get; set; }
        SplineData SplineData { get; set; }
        ISplineVisualHandler VisualHandler { get; }

        void Dispose();
        void Init(INodeView pItem);
        void Init(INodeView pItem, ISplineVisualHandler visualHandler, ISplineGeometrySettings geometrySettings, ISplineMeshGenerator meshGenerator, ISplineControlPointGenerator controlPointGenerator);
        void UpdateSpline();
        List<ControlPointDecorator> GetControlPointDecorators();
        void SetControlPointPosition(Vector3 position, int controlPointIndex);
        Vector3[] GetControlPointPositions();
    }
}
