/*
 * Converts host geometry types into network payload types and the ViewR Vector3. These types are
 * double and float vectors, quaternions and matrices, and every double is narrowed to float.
 * ToTransformPayload decomposes a matrix into position, rotation and scale and reuses the vector
 * and quaternion converters for each part; it discards the fourth decomposed output.
 */
using System.Xml.Serialization;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Extensions
{
  internal static class MathExtensions
  {
    public static Vector3Payload ToVector3Payload(this GeVec3d geVec3d)
    {
      return new Vector3Payload
      {
        X = (float) geVec3d.x,
        Y = (float) geVec3d.y,
        Z = (float) geVec3d.z
      };
    }

    /// <summary>
    /// Float components are copied without a cast, so unlike the GeVec3d overload no precision is
    /// lost here.
    /// </summary>
    public static Vector3Payload ToVector3Payload(this GeVec3f geVec3F)
    {
      return new Vector3Payload
      {
        X = geVec3F.x,
        Y = geVec3F.y,
        Z = geVec3F.z
      };
    }

    public static Vector3 ToVector3(this GeVec3d geVec3d)
    {
      return new Vector3(
        (float) geVec3d.x,
        (float) geVec3d.y,
        (float) geVec3d.z
      );
    }

    public static Vector2Payload ToVector2Payload(this GeVec2d geVec3d)
    {
      return new Vector2Payload
      {
        X = (float) geVec3d.x,
        Y = (float) geVec3d.y,
      };
    }

    public static Vector2Payload ToVector2Payload(this GeVec2f geVec3F)
    {
      return new Vector2Payload
      {
        X = geVec3F.x,
        Y = geVec3F.y,
      };
    }

    /// <summary>
    /// All four components are narrowed to float and copied in x, y, z, w order, with no
    /// normalisation applied.
    /// </summary>
    public static QuaternionPayload ToQuaternionPayload(this GeQuat geQuat)
    {
      return new QuaternionPayload
      {
        X = (float) geQuat.x,
        Y = (float) geQuat.y,
        Z = (float) geQuat.z,
        W = (float) geQuat.w,
      };
    }

    public static TransformPayload ToTransformPayload(this GeMatrix geMatrix)
    {
      geMatrix.Decompose(out var position, out var rotation, out var scale, out _);

      return new TransformPayload
      {
        LocalPosition = position.ToVector3Payload(),
        LocalRotation = rotation.ToQuaternionPayload(),
        LocalScale = scale.ToVector3Payload()
      };
    }

  }
}
