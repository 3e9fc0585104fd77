/*
 * Holds fixed default appearance values for splines, loading materials by path from Resources when
 * constructed, and defines which control points a visibility change affects.
 */
using UnityEngine;

namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// All affects every stored decorator, One only the decorator passed in, and Other every
    /// decorator except that one.
    /// </summary>
    public enum ControlPointCollection
    {
        All,
        One,
        Other,
    }

    public class SplineVisualSettings : ISplineVisualSettings
    {
        public Material SplineLineRendererStandardMaterial { get; }
        public float SplineLineRendererWidth { get; }
        public LineTextureMode SplineLineRendererTextureMode { get; }
        public int SplineLineRendererNumCornerVertices { get; }
        public bool ShowColliderContolPoints { get; }
        public Material ControlPointStandardMaterial { get; }
        public bool ShowColliderMesh { get; }
        public Material SelectedMaterial { get; }
        public Material PointerOverMaterial { get; }
        public Material ControlPointConnectorLineRendererMaterial { get; }
        public float ControlPointConnectorLineRendererWidth { get; }
        public LineTextureMode ControlPointConnectorLineRendererTextureMode { get; }
        public int ControlPointConnectorLineRendererNumCornerVertices { get; }
        public bool LineRendererUseWorldSpaceCoords { get; }
        public Material ColliderVisualizationStandardMaterial { get; }

        /// <summary>
        /// Resources.Load returns null when no asset exists at the path, which leaves that material
        /// unset.
        /// </summary>
        public SplineVisualSettings()
        {
            SplineLineRendererStandardMaterial = Resources.Load<Material>("Materials/SplineLineMaterial");
            SplineLineRendererWidth = 0.025f;
            SplineLineRendererNumCornerVertices = 1;
            SplineLineRendererTextureMode = LineTextureMode.Stretch;
            // With both collider visualizations off, SetUpColliderMeshRenderer destroys the
            // collider mesh renderers, while the colliders themselves remain.
            ShowColliderContolPoints = false;
            ControlPointStandardMaterial = Resources.Load<Material>("Materials/SplineControlPointMaterial");
            ShowColliderMesh = false;
            SelectedMaterial = Resources.Load<Material>("Materials/SelectedMaterial 1");
            PointerOverMaterial = Resources.Load<Material>("Materials/PointerOverMaterial 1");
            ControlPointConnectorLineRendererMaterial = Resources.Load<Material>("Materials/SplineControlPointConnectorMaterial");
            ControlPointConnectorLineRendererWidth = 0.025f;
            ControlPointConnectorLineRendererNumCornerVertices = 1;
            // The spline line stretches its texture over its whole length, whereas the connector
            // line repeats it.
            ControlPointConnectorLineRendererTextureMode = LineTextureMode.Tile;
            // Positions are local to each LineRenderer's transform, which MeshInitialSetup resets
            // to identity under the spline object.
            LineRendererUseWorldSpaceCoords = false;
            ColliderVisualizationStandardMaterial = Resources.Load<Material>("Materials/SplineColliderMaterial");
        }
    }
}
