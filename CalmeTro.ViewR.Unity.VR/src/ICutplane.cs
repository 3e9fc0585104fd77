using CalmeTro.ViewR.Unity.Common.User;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface representing a cutplane
    /// </summary>
    public interface ICutplane
    {
        /// <summary>
        /// Gets the transform of the cutplane
        /// </summary>
        CalmeTro.ViewR.Transformation.Transform Transform { get; }

        /// <summary>
        /// Deactives the cutplane visualization
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Activates the cutplane visualization
        /// </summary>
        void Activate();

        /// <summary>
        /// Gets a value indicating whether the cutplane visualization is active
        /// </summary>
        bool CutplaneIsActive { get; }

        /// <summary>
        /// Gets the instance of the plane
        /// </summary>
        /// <returns>The instance of the plane</returns>
        Plane GetCutplane();

        /// <summary>
        /// Toggles the cutplane visualization (inactive to active, active to inactive)
        /// </summary>
        void ToggleCutplane();

        /// <summary>
        /// Toggles the cutplane visualization and sets an attachment around it to a transform for
        /// dragging or rotating it. Valid attachment options are defined
        /// by the current user profile
        /// </summary>
        /// <param name="anchor">The transform to which the cutplane will be dragged or rotated</param>
        /// <param name="cutplaneSettings">Specific settings for the cutplane</param>
        void ToggleCutplane(Transform anchor, CutplaneSettings cutplaneSettings = null);
    }
}
