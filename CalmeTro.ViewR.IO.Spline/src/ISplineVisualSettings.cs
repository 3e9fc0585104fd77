/*
 * Read-only visual configuration for splines. It provides materials for the standard, pointer-over
 * and selected states. The spline line and the control-point connector line each have their own
 * group of material, width, corner-vertex count and texture mode, matching the two
 * LineRendererType values. Flags toggle showing the collider mesh and collider control points, and
 * one flag chooses world-space line coordinates.
 */
using UnityEngine;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineVisualSettings
    {
        Material ColliderVisualizationStandardMaterial { get; }

        Material ControlPointConnectorLineRendererMaterial { get; }
        int ControlPointConnectorLineRendererNumCornerVertices { get; }
        LineTextureMode ControlPointConnectorLineRendererTextureMode { get; }
        float ControlPointConnectorLineRendererWidth { get; }

        Material ControlPointStandardMaterial { get; }

        bool LineRendererUseWorldSpaceCoords { get; }

        Material PointerOverMaterial { get; }

        Material SelectedMaterial { get; }

        bool ShowColliderContolPoints { get; }

        bool ShowColliderMesh { get; }

        int SplineLineRendererNumCornerVertices { get; }
        Material SplineLineRendererStandardMaterial { get; }
        LineTextureMode SplineLineRendererTextureMode { get; }
        float SplineLineRendererWidth { get; }
    }
}
