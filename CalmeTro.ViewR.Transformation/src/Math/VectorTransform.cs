/*
 * Converts a displacement vector between World, Local and Object spaces. Each level's scale and
 * rotation are applied, but not its offset. It reuses the point formulas with Vector3.Zero as the
 * offset, so a vector's length follows the scales while where it starts does not matter.
 * World↔Local walks the parent's chain, World↔Object the object's own chain, and Local↔Object uses
 * only this object's scale and rotation. The inverse walk is stacked so the root is undone first.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public class VectorTransform
    {
        public static Vector3 TransformVector(ITransformable transformable, Vector3 vector, Space fromSpace, Space toSpace)
        {
            // Equal spaces, and any pair not matched below, return the vector unchanged.
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // With no parent, Local and World coincide, so the vector needs no
                                // conversion.
                                if (transformable.Transform.Parent != null)
                                    return InverseTransformVector(transformable.Transform.Parent, vector);
                                return vector;
                            case Space.Object:
                                return InverseTransformVector(transformable, vector);
                            default:
                                break;
                        }
                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformVector(transformable.Transform.Parent, vector);
                                return vector;
                            case Space.Object:
                                // Local to Object undoes this object's rotation and then its scale.
                                return ApplyInverseScalePositionRotationAdvanced(vector,
                                    transformable.Transform.LocalScale,
                                    Vector3.Zero,
                                    transformable.Transform.LocalRotation
                                );
                            default:
                                break;
                        }
                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformVector(transformable, vector);
                            case Space.Local:
                                // Scales, then rotates, with a zero offset. With scale (2,2,2) and
                                // identity rotation, (1,0,0) becomes (2,0,0).
                                return ApplyScalePositionRotationAdvanced(vector,
                                    transformable.Transform.LocalScale,
                                    Vector3.Zero,
                                    transformable.Transform.LocalRotation
                                );
                            default:
                                break;
                        }
                        break;
                }
            }
            return vector;
        }

        /// <summary>
        /// Climbs from the given object to the root, applying scale and then rotation at each
        /// level. The offset passed is always zero, so translations never reach the result.
        /// </summary>
        private static Vector3 TransformVector(ITransformable transformable, Vector3 vector)
        {
            var currentTransform = transformable;

            vector = ApplyScalePositionRotationAdvanced(vector,
                    transformable.Transform.LocalScale,
                    Vector3.Zero,
                    transformable.Transform.LocalRotation
            );

            while (currentTransform.Transform.Parent != null)
            {
                vector = ApplyScalePositionRotationAdvanced(vector,
                    currentTransform.Transform.Parent.Transform.LocalScale,
                    Vector3.Zero,
                    currentTransform.Transform.Parent.Transform.LocalRotation
                );

                currentTransform = currentTransform.Transform.Parent;
            }

            return vector;
        }

        /// <summary>
        /// Same formula as the point step. Every caller here passes Vector3.Zero as localPosition,
        /// which makes the addition a no-op.
        /// </summary>
        private static Vector3 ApplyScalePositionRotationAdvanced(Vector3 position, Vector3 localScale, Vector3 localPosition, Quaternion localRotation)
        {
            position = Vector3.Scale(position, localScale);
            position = localPosition + localRotation * position;
            return position;
        }

        /// <summary>
        /// Undoes TransformVector from the root down to the given object, so the chain is stacked
        /// and popped root-first.
        /// </summary>
        private static Vector3 InverseTransformVector(ITransformable transformable, Vector3 vector)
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

                // Example: a root with scale (2,2,2) over a child with unit scale and identity
                // rotation. World vector (4,0,0) becomes (2,0,0) after the root and is unchanged
                // by the child.
                vector = ApplyInverseScalePositionRotationAdvanced(vector,
                    transform.Transform.LocalScale,
                    Vector3.Zero,
                    transform.Transform.LocalRotation
                );
            }
            return vector;
        }

        private static Vector3 ApplyInverseScalePositionRotationAdvanced(
            Vector3 position, Vector3 localScale, Vector3 localPosition, Quaternion localRotation)
        {
            // With a zero localPosition the subtraction leaves the vector as is. The rotation is
            // then undone before the scale, the reverse of the forward order.
            position = localRotation.Inverse() * (position - localPosition);
            // Under floating-point division, a zero scale component gives an infinite or NaN
            // component instead of throwing.
            position.x *= 1 / localScale.x;
            position.y *= 1 / localScale.y;
            position.z *= 1 / localScale.z;
            return position;
        }
    }
}
