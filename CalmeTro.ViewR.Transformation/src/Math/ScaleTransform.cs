/*
 * Converts a scale vector between World, Local and Object spaces by multiplying or dividing
 * componentwise by the local scales along the Parent chain. Rotations and positions are not read.
 * Componentwise products commute, so unlike the other converters the inverse walk needs no stack
 * and climbs in the same order as the forward one. World↔Local uses the parent's chain,
 * World↔Object the object's own chain, and Local↔Object only this object's scale.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation.Math
{
    public class ScaleTransform
    {
        public static Vector3 TransformScale(ITransformable transformable, Vector3 scale, Space fromSpace, Space toSpace)
        {
            if (fromSpace != toSpace)
            {
                switch (fromSpace)
                {
                    case Space.World:
                        switch (toSpace)
                        {
                            case Space.Local:
                                // With no parent, Local and World coincide, so the scale passes
                                // through.
                                if (transformable.Transform.Parent != null)
                                    return InverseTransformScale(transformable.Transform.Parent, scale);
                                return scale;
                            case Space.Object:
                                return InverseTransformScale(transformable, scale);
                            default:
                                break;
                        }
                        break;
                    case Space.Local:
                        switch (toSpace)
                        {
                            case Space.World:
                                if (transformable.Transform.Parent != null)
                                    return TransformScale(transformable.Transform.Parent, scale);
                                return scale;
                            case Space.Object:
                                // Divides by this object's local scale. For example, a local scale
                                // of (2,4,1) turns (2,2,2) into (1,0.5,2).
                                return Vector3.Scale(scale, Vector3.DivideOneByVec(transformable.Transform.LocalScale));
                            default:
                                break;
                        }
                        break;
                    case Space.Object:
                        switch (toSpace)
                        {
                            case Space.World:
                                return TransformScale(transformable, scale);
                            case Space.Local:
                                return Vector3.Scale(scale, transformable.Transform.LocalScale);
                        }
                        break;
                }
            }
            return scale;
        }

        /// <summary>
        /// Divides by the given object's scale and then by every ancestor's. With a child of
        /// (2,2,2) under a root of (5,1,1), a world scale of (10,2,2) becomes (1,1,1).
        /// </summary>
        private static Vector3 InverseTransformScale(ITransformable transformable, Vector3 value)
        {
            value = Vector3.Scale(value, Vector3.DivideOneByVec(transformable.Transform.LocalScale));
            while (transformable.Transform.Parent != null)
            {
                value = Vector3.Scale(value, Vector3.DivideOneByVec(transformable.Transform.Parent.Transform.LocalScale));
                transformable = transformable.Transform.Parent;
            }
            return value;
        }

        /// <summary>
        /// Multiplies by the given object's scale and every ancestor's. For non-zero components
        /// this undoes InverseTransformScale.
        /// </summary>
        private static Vector3 TransformScale(ITransformable transformable, Vector3 value)
        {
            value = Vector3.Scale(value, transformable.Transform.LocalScale);
            while (transformable.Transform.Parent != null)
            {
                value = Vector3.Scale(value, transformable.Transform.Parent.Transform.LocalScale);
                transformable = transformable.Transform.Parent;
            }
            return value;
        }
    }
}
