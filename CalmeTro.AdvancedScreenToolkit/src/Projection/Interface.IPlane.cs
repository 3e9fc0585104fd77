using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Projection
{
    /// <summary>
    /// Four world-space corners describing the projection surface; the projection reads them to
    /// build an off-axis frustum.
    /// </summary>
    public interface IPlane
    {
        /// <summary> Gets the world space position of the left bottom corner. </summary>
        Vector3 LeftBottom { get; }

        /// <summary> Gets the world space position of the right bottom corner. </summary>
        Vector3 RightBottom { get; }

        /// <summary> Gets the world space position of the left top corner. </summary>
        Vector3 LeftTop { get; }

        /// <summary> Gets the world space position of the right top corner. </summary>
        Vector3 RightTop { get; }
    }
}
