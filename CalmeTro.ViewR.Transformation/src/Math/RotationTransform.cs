/*
 * Converts a rotation quaternion between World, Local and Object spaces by pre-multiplying it with
 * local rotations along the Parent chain. Scales and positions play no part. World↔Local goes
 * through the parent's chain, World↔Object through the object's own chain, and Local↔Object
 * through this object's local rotation alone. The inverse walk collects the chain on a stack so
 * the root's rotation is undone first.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public class RotationTransform
    {
        public static Quaternion TransformQuaternion(ITransformable transformable, Quaternion quat, Space fromSpace, Space toSpace)
        {
            // Equal spaces, and any pair not matched below, return the quaternion unchanged.
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // With no parent, Local and World coincide, so the input is
                                // already the answer.
                                if (transformable.Transform.Parent != null)
                                    return InverseTransformQuaternion(transformable.Transform.Parent, quat);
                                return quat;
                            case Space.Object:
                                return InverseTransformQuaternion(transformable, quat);
                            default:
                                break;
                        }
                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformQuaternion(transformable.Transform.Parent, quat);
                                return quat;
                            case Space.Object:
                                // Pre-multiplying by the inverse expresses quat relative to this
                                // object's frame. Object to Local below pre-multiplies by the
                                // rotation itself, so the two branches cancel.
                                return transformable.Transform.LocalRotation.Inverse() * quat;
                            default:
                                break;
                        }
                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformQuaternion(transformable, quat);
                            case Space.Local:
                                return transformable.Transform.LocalRotation * quat;
                            default:
                                break;
                        }
                        break;
                }
            }
            return quat;
        }

        /// <summary>
        /// Builds root * ... * parent * self * quat by pre-multiplying each level while climbing.
        /// Quaternion multiplication does not commute, so each new ancestor must go on the left.
        /// </summary>
        private static Quaternion TransformQuaternion(ITransformable transformable, Quaternion quat)
        {
            var currentTransform = transformable;

            quat = transformable.Transform.LocalRotation * quat;

            while (currentTransform.Transform.Parent != null)
            {
                quat = currentTransform.Transform.Parent.Transform.LocalRotation * quat;

                currentTransform = currentTransform.Transform.Parent;
            }

            return quat;
        }

        /// <summary>
        /// Undoes TransformQuaternion. The chain is stacked so that popping starts at the root and
        /// ends at the given object.
        /// </summary>
        private static Quaternion InverseTransformQuaternion(ITransformable transformable, Quaternion quat)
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

                // For a chain root→self this yields inverse(self) * inverse(root) * quat, the
                // reverse of the forward product.
                quat = transform.Transform.LocalRotation.Inverse() * quat;
            }

            return quat;
        }
    }
}
