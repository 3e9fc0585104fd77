using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.BaseEngine.Interfaces
{
    /// <summary>
    /// Exposes only left and up axes as properties; forward exists only implicitly through
    /// Translate and the rotations. Translate takes forward, left, up in that order, so passing x,
    /// y, z values positionally moves along the wrong axes. Both rotations take an explicit
    /// pivotPoint.
    /// </summary>
    public interface IPositionTransformator
    {
        /// <summary>
        /// To get the left axis.
        /// </summary>
        Vector3 Left { get; }

        /// <summary>
        /// To get the up axis.
        /// </summary>
        Vector3 Up { get; }

        /// <summary>
        /// To get the position, the objct is located at.
        /// </summary>
        Vector3 Position { get; }

        /// <summary>
        /// Translates the object forward, up and/or left.
        /// </summary>
        /// <param name="forward">forward movement</param>
        /// <param name="left">left movement</param>
        /// <param name="up">up movement</param>
        void Translate(float forward, float left, float up);

        /// <summary>
        /// Rotates the object around pivotPoint by a given angle
        /// around the axis pointing in the current forward direction.
        /// </summary>
        /// <param name="angle">rotation angle</param>
        /// <param name="pivotPoint">origin of rotation</param>
        void RotateAroundPointByWorldZAxis(float angle, Vector3 pivotPoint);

        /// <summary>
        /// Alignes the object into direction of a given point.
        /// </summary>
        /// <param name="pointToLook">target direction</param>
        void LookAtPoint(Vector3 pointToLook);

        /// <summary>
        /// Rotates the object around pivotPoint by a given angle
        /// around the axis pointing in the current left direction.
        /// </summary>
        /// <param name="angle">rotation angle</param>
        /// <param name="pivotPoint">origin of rotation</param>
        void RotateAroundPointVertically(float angle, Vector3 pivotPoint);
    }
}
