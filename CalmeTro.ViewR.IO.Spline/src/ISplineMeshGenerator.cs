/*
 * Contract for the builder of a spline's generated mesh object and MeshCollider from line-renderer
 * positions. Init supplies the line renderer, parent, visual handler, geometry settings and view
 * model.
 */
using CalmeTro.ViewR.ViewModel;
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Data.Spline;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineMeshGenerator
    {
        GameObject GeneratedMeshObject { get; }
        ISplineGeometrySettings GeometrySettings { get; }
        LineRenderer LineRenderer { get; }
        Vector3[] LineRendererPositions { get; }
        MeshCollider MeshCollider { get; }
        INodeViewModel NodeViewModel { get; }
        GameObject ParentGameObject { get; }
        List<int> SupportPointsIndices { get; }
        ISplineVisualHandler VisualHandler { get; }

        /// <summary>
        /// This file has no Vector3 alias and does not import the geometry namespace, so Vector3
        /// here is UnityEngine's, unlike in the control-point interfaces.
        /// </summary>
        void GenerateMesh(Vector3[] lineRendererPositions);
        void Init(LineRenderer lineRenderer, GameObject parentGameObject, ISplineVisualHandler visualHandler, ISplineGeometrySettings geometrySettings, INodeViewModel nodeViewModel);
    }
}
