/*
 * Point and direction math for ITransformable hierarchies. The forward step scales, rotates, then
 * adds the local position, and the inverse step undoes those three in reverse order. Transform
 * chains the forward step from the item up to the root, and InverseTransform chains the inverse
 * step from the root down to the item. ignorePosition drops the translation term so the same code
 * can carry directions instead of points.
 */
using CalmeTro.ViewR.Data.Geometry;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Transformation.Math
{
    internal class SharedMath
    {
        internal static Vector3 Transform(ITransformable transformable, Vector3 position, bool ignorePosition = false)
        {
            ITransformable localTransformable = transformable;
            position = ApplyScalePositionRotation(position, localTransformable.Transform.LocalScale,
                localTransformable.Transform.LocalPosition, localTransformable.Transform.LocalRotation,
                ignorePosition);
            // Each parent's step is applied after its child's, since a child's result is expressed
            // in its parent's space.
            while (localTransformable.Transform.Parent != null)
            {
                position = ApplyScalePositionRotation(position, localTransformable.Transform.Parent.Transform.LocalScale,
                    localTransformable.Transform.Parent.Transform.LocalPosition,
                    localTransformable.Transform.Parent.Transform.LocalRotation, ignorePosition);
                localTransformable = localTransformable.Transform.Parent;
            }

            return position;
        }

        internal static Vector3 InverseTransform(ITransformable transformable, Vector3 position,
            bool ignorePosition = false)
        {
            Stack<ITransformable> transformStack = new Stack<ITransformable>();
            ITransformable localTransformable = transformable;
            // The item itself is pushed first and the root last, so the pop loop below starts at
            // the root, undoing the outermost transform before the inner ones.
            transformStack.Push(localTransformable);
            while (localTransformable.Transform.Parent != null)
            {
                transformStack.Push(localTransformable.Transform.Parent);
                localTransformable = localTransformable.Transform.Parent;
            }

            while (transformStack.Count > 0)
            {
                ITransformable currentTransformable = transformStack.Pop();
                position = ApplyInverseScalePositionRotation(position, currentTransformable.Transform.LocalScale,
                    currentTransformable.Transform.LocalPosition, currentTransformable.Transform.LocalRotation,
                    ignorePosition);
            }

            return position;
        }


        internal static Vector3 ApplyScalePositionRotation(ITransformable transformable, Vector3 position,
            bool ignorePosition = false)
        {
            return ApplyScalePositionRotation(position, transformable.Transform.LocalScale,
                transformable.Transform.LocalPosition, transformable.Transform.LocalRotation, ignorePosition);
        }

        internal static Vector3 ApplyScalePositionRotation(Vector3 position, Vector3 localScale, Vector3 localPosition,
            Quaternion localRotation, bool ignorePosition = false)
        {
            // Example: position (1,0,0), scale (2,2,2), identity rotation and local position
            // (0,5,0) give (2,5,0); with ignorePosition true the result is (2,0,0).
            position = Vector3.Scale(position, localScale);
            position = (ignorePosition ? Vector3.Zero : localPosition) + localRotation * position;
            return position;
        }

        internal static Vector3 ApplyInverseScalePositionRotation(ITransformable transformable, Vector3 position,
            bool ignorePosition = false)
        {
            return ApplyInverseScalePositionRotation(position, transformable.Transform.LocalScale,
                transformable.Transform.LocalPosition, transformable.Transform.LocalRotation, ignorePosition);
        }

        internal static Vector3 ApplyInverseScalePositionRotation(Vector3 position, Vector3 localScale,
            Vector3 localPosition, Quaternion localRotation, bool ignorePosition = false)
        {
            // Reverses the forward step: subtract the position, rotate by the inverse, then divide
            // each axis by the scale, so (2,5,0) with the example above returns to (1,0,0). A zero
            // scale axis gives an infinite or NaN value on that axis.
            position = localRotation.Inverse() * (ignorePosition ? position : position - localPosition);
            position.x *= 1 / localScale.x;
            position.y *= 1 / localScale.y;
            position.z *= 1 / localScale.z;

            return position;
        }
    }
}
