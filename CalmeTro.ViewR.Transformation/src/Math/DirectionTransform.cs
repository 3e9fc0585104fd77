/*
 * Converts a direction vector between World, Local and Object spaces using rotations only, so
 * scales and positions along the hierarchy have no effect on it. Local is the space of the
 * object's parent and Object is the object's own space. World↔Local goes through the parent's
 * chain, World↔Object through the object's own chain, and Local↔Object uses only this object's
 * local rotation. Both helpers climb the Parent links up to the root.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public class DirectionTransform
    {
        public static Vector3 TransformDirection(ITransformable transformable, Vector3 position, Space fromSpace, Space toSpace)
        {
            // Equal spaces, and any pair the switch does not handle, fall through to return the
            // input unchanged.
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // Without a parent, Local space coincides with World, so the
                                // vector is returned as is.
                                if (transformable.Transform.Parent != null)
                                    return InverseTransformRotationOnly(transformable.Transform.Parent, position);
                                return position;
                            case Space.Object:
                                return InverseTransformRotationOnly(transformable, position);
                            default:
                                break;
                        }
                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformRotationOnly(transformable.Transform.Parent, position);
                                return position;
                            case Space.Object:
                                // Undoes only this object's local rotation. The Object to Local
                                // branch below applies that same rotation, so the two branches
                                // cancel each other.
                                return transformable.Transform.LocalRotation.Inverse() * position;
                            default:
                                break;
                        }
                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformRotationOnly(transformable, position);
                            case Space.Local:
                                return transformable.Transform.LocalRotation * position;
                        }
                        break;
                }
            }
            return position;
        }

        /// <summary>
        /// Rotates from the given object's space into World. It applies the object's own local
        /// rotation first, then each ancestor's in turn, which composes root * ... * parent * self
        /// * v.
        /// </summary>
        internal static Vector3 TransformRotationOnly(ITransformable transformable, Vector3 position)
        {
            var currentTransform = transformable;

            position = transformable.Transform.LocalRotation * position;

            while (currentTransform.Transform.Parent != null)
            {
                position = currentTransform.Transform.Parent.Transform.LocalRotation * position;

                currentTransform = currentTransform.Transform.Parent;
            }
            return position;
        }

        /// <summary>
        /// Inverse of TransformRotationOnly. The root's rotation must be undone first and the given
        /// object's last, so the chain is collected on a stack and popped root-first.
        /// </summary>
        internal static Vector3 InverseTransformRotationOnly(ITransformable transformable, Vector3 position)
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
                // The root was pushed last, so it pops first. For a chain root→parent→self this
                // computes inverse(self) * inverse(parent) * inverse(root) * v.
                var transform = transforms.Pop();

                position = transform.Transform.LocalRotation.Inverse() * position;
            }
            return position;
        }
    }
}
