using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Projection
{
    public interface IProjection
    {
        /// <summary>
        /// Source of the surface corners used by Apply; must be set before Apply is called.
        /// </summary>
        IPlane PlaneProvider { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to adjust the
        /// Camera's near clip plane using the distance to the plane.
        /// </summary>
        bool SetNearClipPlane { get; set; }

        /// <summary>
        /// Gets or sets a value to be added to the near-clip distance computed
        /// from the distance to the plane. Only used if <see cref="SetNearClipPlane"/>
        /// is set to true.
        /// </summary>
        float NearClipDistanceOffset { get; set; }

        /// <summary>
        /// Applies the computed projection matrix using the 
        /// settings provided by this component.
        /// </summary>
        void Apply();
    }
}
