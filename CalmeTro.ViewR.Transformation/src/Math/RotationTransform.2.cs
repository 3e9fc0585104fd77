/*
 * Converts an orientation between world, local (parent's) and object spaces for one item by
 * composing the LocalRotation quaternions along its parent chain. Single-level conversions
 * multiply by the item's own LocalRotation or its inverse, and world conversions walk every
 * ancestor through the two private helpers. Scale and position never enter these results, and
 * same-space requests return the rotation unchanged.
 */
using CalmeTro.ViewR.Data.Geometry;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Transformation.Math
{
    public static class RotationTransform
    {
        public static Quaternion TransformQuaternion(ITransformable transformable, Quaternion rotation, Space fromSpace, Space toSpace)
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
                                    return InverseTransformRotation(transformable.Transform.Parent, rotation);
                                return rotation;
                            case Space.Object:
                                return InverseTransformRotation(transformable, rotation);
                        }

                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformRotation(transformable.Transform.Parent, rotation);
                                return rotation;
                            case Space.Object:
                                // Local to object removes the item's own rotation by
                                // left-multiplying its inverse, the counterpart of the
                                // Object-to-Local case below.
                                return transformable.Transform.LocalRotation.Inverse() * rotation;
                        }

                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformRotation(transformable, rotation);
                            case Space.Local:
                                return transformable.Transform.LocalRotation * rotation;
                        }

                        break;
                }
            }

            return rotation;
        }

        /// <summary>
        /// Composes from the item outward: the item's LocalRotation is applied first, then each
        /// parent's is multiplied on the left, giving root * ... * parent * item * rotation.
        /// </summary>
        private static Quaternion TransformRotation(ITransformable transformable, Quaternion rotation)
        {
            ITransformable localTransformable = transformable;
            rotation = localTransformable.Transform.LocalRotation * rotation;
            while (localTransformable.Transform.Parent != null)
            {
                rotation = localTransformable.Transform.Parent.Transform.LocalRotation * rotation;
                localTransformable = localTransformable.Transform.Parent;
            }

            return rotation;
        }

        private static Quaternion InverseTransformRotation(ITransformable transformable, Quaternion rotation)
        {
            // Ancestors are stacked so that popping yields the root first, and each pop
            // left-multiplies that level's inverse. This builds inv(item) * ... * inv(root) *
            // rotation, the exact inverse of TransformRotation. Example: root R and child C give
            // inv(C) * inv(R) * rotation.
            Stack<ITransformable> transformStack = new Stack<ITransformable>();
            ITransformable localTransformable = transformable;
            transformStack.Push(localTransformable);
            while (localTransformable.Transform.Parent != null)
            {
                transformStack.Push(localTransformable.Transform.Parent);
                localTransformable = localTransformable.Transform.Parent;
            }

            while (transformStack.Count > 0)
            {
                ITransformable currentTransformable = transformStack.Pop();
                rotation = currentTransformable.Transform.LocalRotation.Inverse() * rotation;
            }

            return rotation;
        }
    }
}
