/*
 * Converts a point between world, local and object spaces for one item, where local is the space
 * of the item's parent. Each non-trivial route calls SharedMath with ignorePosition false, so
 * translations are included. Same-space requests and any unmatched combination return the input
 * unchanged. With no parent, local and world coincide, so those routes pass the point through.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public static class PositionTransform
    {
        public static Vector3 TransformPoint(ITransformable transformable, Vector3 position, Space fromSpace, Space toSpace)
        {
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                if (transformable.Transform.Parent != null)
                                    return SharedMath.InverseTransform(transformable.Transform.Parent, position, false);
                                return position;
                            case Space.Object:
                                // World to object undoes the transforms of every ancestor and then
                                // of the item itself, root first.
                                return SharedMath.InverseTransform(transformable, position, false);
                        }

                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return SharedMath.Transform(transformable.Transform.Parent, position, false);
                                return position;
                            case Space.Object:
                                // Local to object undoes only the item's own position, rotation
                                // and scale, one level.
                                return SharedMath.ApplyInverseScalePositionRotation(transformable, position, false);
                        }

                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return SharedMath.Transform(transformable, position, false);
                            case Space.Local:
                                // Object to local applies just this item's own scale, rotation and
                                // position.
                                return SharedMath.ApplyScalePositionRotation(transformable, position, false);
                        }

                        break;
                }
            }

            return position;
        }
    }
}
