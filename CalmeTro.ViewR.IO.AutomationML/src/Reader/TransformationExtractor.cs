/*
 * Reads an InternalElement's local transform from its AML attributes and falls back to neutral
 * values when they are absent. Without a Frame attribute it uses zero position and identity
 * rotation, and without an attribute named Scale it uses unit scale. Frame values are doubles and
 * are narrowed to float.
 */
using Aml.Engine.AmlObjects;
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data.Geometry;
using System.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    internal static class TransformationExtractor
    {
        public static Vector3 GetLocalPosition(InternalElementType internalElement)
        {
            var frame = internalElement.FrameAttribute()?.Frame;
            if (frame is null)
                return Vector3.Zero;

            return new Vector3((float)frame.X, (float)frame.Y, (float)frame.Z);
        }

        public static Quaternion GetLocalRotation(InternalElementType internalElement)
        {
            var frame = internalElement.FrameAttribute()?.Frame;
            if (frame is null)
                return Quaternion.Identity();

            // The frame's Rx, Ry and Rz values are passed in that order to the three-argument
            // Quaternion constructor.
            return new Quaternion((float)frame.Rx, (float)frame.Ry, (float)frame.Rz);
        }

        public static Vector3 GetLocalScale(InternalElementType internalElement)
        {
            var scaleAttribute = internalElement.Attribute
                .FirstOrDefault(attrType => attrType.Name == "Scale");

            if (scaleAttribute == null)
                return Vector3.One;

            return GetScale(scaleAttribute);
        }
        
        public static Vector3 GetScale(AttributeType scaleAttribute)
        {
            var x = GetValueOfAttribute(scaleAttribute, "x");
            var y = GetValueOfAttribute(scaleAttribute, "y");
            var z = GetValueOfAttribute(scaleAttribute, "z");
            return new Vector3((float) x, (float) y, (float) z);
        }
        
        /// <summary>
        /// A Scale attribute must hold child attributes named x, y and z; First throws if any is
        /// missing, so a partial Scale fails instead of defaulting.
        /// </summary>
        private static double GetValueOfAttribute(AttributeType scaleAttribute, string attributeName)
        {
            return scaleAttribute.Attribute.First(attrType => attrType.Name == attributeName)
                .GetDouble();
        }
    }
}
