/*
 * Converts a point between World, Local and Object spaces, taking each level's scale, rotation and
 * offset into account. A forward step scales componentwise, rotates, then adds the local position.
 * An inverse step subtracts the offset, un-rotates, then divides by the scale. World↔Local uses
 * the parent's chain, World↔Object uses the object's own chain, and Local↔Object uses only this
 * object's local values. The inverse walk stacks the chain so the root is undone first.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public class PositionTransform
    {
        public static Vector3 TransformPoint(ITransformable transformable, Vector3 position, Space fromSpace, Space toSpace)
        {
            // Equal spaces, and any pair not handled below, return the point unchanged.
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // With no parent, Local and World coincide, so no conversion is
                                // needed.
                                if (transformable.Transform.Parent != null)
                                    return InverseTransformPoint(transformable.Transform.Parent, position);
                                return position;
                            case Space.Object:
                                return InverseTransformPoint(transformable, position);
                            default:
                                break;
                        }
                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformPoint(transformable.Transform.Parent, position);
                                return position;
                            case Space.Object:
                                // Local to Object undoes the offset, rotation and this object's
                                // scale, the reverse of the Object to Local branch.
                                return ApplyInverseScalePositionRotation(position,
                                    transformable.Transform.LocalScale,
                                    transformable.Transform.LocalPosition,
                                    transformable.Transform.LocalRotation);
                            default:
                                break;
                        }
                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformPoint(transformable, position);
                            case Space.Local:
                                // A single forward step of this object: scale, then rotate, then
                                // offset. For example, scale (2,2,2), identity rotation and
                                // position (1,0,0) map the point (1,0,0) to (3,0,0).
                                var pos = Vector3.Scale(position, transformable.Transform.LocalScale);
                                pos = transformable.Transform.LocalRotation * pos + transformable.Transform.LocalPosition;
                                return pos;
                        }
                        break;
                }
            }
            return position;
        }

        /// <summary>
        /// Applies the given object's step, then each ancestor's up to the root. The public
        /// overload reaches it only from its World cases.
        /// </summary>
        private static Vector3 TransformPoint(ITransformable transformable, Vector3 position)
        {
            var currentTransform = transformable;

            position = ApplyScalePositionRotation(position,
                currentTransform.Transform.LocalScale,
                currentTransform.Transform.LocalPosition,
                currentTransform.Transform.LocalRotation
            );

            while (currentTransform.Transform.Parent != null)
            {
                position = ApplyScalePositionRotation(position,
                    currentTransform.Transform.Parent.Transform.LocalScale,
                    currentTransform.Transform.Parent.Transform.LocalPosition,
                    currentTransform.Transform.Parent.Transform.LocalRotation
                );

                currentTransform = currentTransform.Transform.Parent;
            }
            return position;
        }

        /// <summary>
        /// Undoes the whole chain from the root down to the given object. Each level must be
        /// inverted in the reverse of the forward order.
        /// </summary>
        private static Vector3 InverseTransformPoint(ITransformable transformable, Vector3 position)
        {
            var currentTransform = transformable;

            // 1 - create list of parent transforms
            var transforms = new System.Collections.Generic.Stack<ITransformable>();

            // 1.1 - add self
            transforms.Push(currentTransform);

            // 1.2 - add parents
            while (currentTransform.Transform.Parent != null)
            {
                transforms.Push(currentTransform.Transform.Parent);
                currentTransform = currentTransform.Transform.Parent;
            }

            // 2 - compute transformation
            while (transforms.Count > 0)
            {
                var transform = transforms.Pop();

                // Worked example: a root at position (5,0,0) with unit scale, and a child at the
                // origin with scale (2,2,2). World point (9,0,0) becomes (4,0,0) after the root
                // and (2,0,0) after the child.
                position = ApplyInverseScalePositionRotation(position,
                    transform.Transform.LocalScale,
                    transform.Transform.LocalPosition,
                    transform.Transform.LocalRotation
                );
            }
            return position;
        }

        /// <summary>
        /// One forward step. With scale (2,1,1), position (0,3,0) and identity rotation, point
        /// (1,1,1) becomes (2,1,1) and then (2,4,1).
        /// </summary>
        private static Vector3 ApplyScalePositionRotation(Vector3 position, Vector3 localScale, Vector3 localPosition, Quaternion localRotation)
        {
            position = Vector3.Scale(position, localScale);
            position = localPosition + localRotation * position;
            return position;
        }

        private static Vector3 ApplyInverseScalePositionRotation(
            Vector3 position, Vector3 localScale, Vector3 localPosition, Quaternion localRotation)
        {
            // Exact inverse of ApplyScalePositionRotation, done in reverse order: first the offset
            // is removed, then the rotation, then the scale.
            position = localRotation.Inverse() * (position - localPosition);
            // Under floating-point division, a zero scale component gives an infinite or NaN
            // coordinate rather than an exception.
            position.x *= 1 / localScale.x;
            position.y *= 1 / localScale.y;
            position.z *= 1 / localScale.z;
            return position;
        }
    }
}
