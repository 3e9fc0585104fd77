/*
 * Converts a direction, not a point, between world, local (parent's) and object spaces. It follows
 * the same routes as PositionTransform.TransformPoint but passes ignorePosition true to
 * SharedMath, so scale and rotation apply while every translation is dropped.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public static class VectorTransform
    {
        public static Vector3 TransformVector(ITransformable transformable, Vector3 position, Space fromSpace, Space toSpace)
        {
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // Example: a root parent at (0,5,0) with identity rotation and
                                // scale 2 turns the world direction (2,0,0) into the local
                                // (1,0,0), where the point route would give (1,-2.5,0).
                                if (transformable.Transform.Parent != null)
                                    return SharedMath.InverseTransform(transformable.Transform.Parent, position, true);
                                return position;
                            case Space.Object:
                                return SharedMath.InverseTransform(transformable, position, true);
                        }

                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return SharedMath.Transform(transformable.Transform.Parent, position, true);
                                return position;
                            case Space.Object:
                                // Local to object removes only this item's own rotation and scale,
                                // one level.
                                return SharedMath.ApplyInverseScalePositionRotation(transformable, position, true);
                        }

                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return SharedMath.Transform(transformable, position, true);
                            case Space.Local:
                                return SharedMath.ApplyScalePositionRotation(transformable, position, true);
                        }

                        break;
                }
            }

            return position;
        }
    }
}
