using CalmeTro.ViewR.Unity.Common.User;

namespace CalmeTro.ViewR.Unity.UI.Geometry {
    /// <summary>
    /// places a cutplane relative to an anchor <see cref="UnityEngine.Transform"/>.
    /// </summary>
    internal interface ICutplaneTransformator {
        /// <summary>
        /// sets the position so it is exactly in front of the anchor.
        /// </summary>
        /// <param name="target">target to transform</param>
        /// <param name="anchor">the axis the target should align to</param>
        /// <param name="settings">the settings for the cutplane</param>
        void SetPosition(CalmeTro.ViewR.Transformation.Transform target, UnityEngine.Transform anchor, CutplaneSettings settings);
        
        /// <summary>
        /// sets the rotation of the given target
        /// </summary>
        /// <param name="target">target to rotate</param>
        /// <param name="anchor">the axis to rotate to</param>
        /// <param name="settings">the settings for the cutplane</param>
        void SetRotation(CalmeTro.ViewR.Transformation.Transform target, UnityEngine.Transform anchor, CutplaneSettings settings);
    }
}
