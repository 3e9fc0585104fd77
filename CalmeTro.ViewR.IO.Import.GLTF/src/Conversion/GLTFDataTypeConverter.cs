/*
 * Static helpers that turn glTF vectors, rotations, colours, index lists and matrices into ViewR
 * types, swapping the Y and Z axes of vectors and rotations on the way. The mesh, material and
 * node converters call these per element.
 */
using CalmeTro.ViewR.Data.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    /// <summary>
    /// Converter between GLTF and ViewR.
    /// Handles the coordinate system switch.
    /// </summary>
    public static class GLTFDataTypeConverter
    {
        public static Quaternion ToViewRQuaternion(this global::GLTF.Math.Quaternion gltfInput)
        {
            // Reorders the components as (X, -Z, -Y, -W) to match the Y/Z swap used for vectors.
            return new Quaternion(gltfInput.X, -gltfInput.Z, -gltfInput.Y, -gltfInput.W);
        }

        public static Vector3 ToViewRVector3(this global::GLTF.Math.Vector3 gltfInput)
        {
            // Swaps Y and Z, so glTF (1, 2, 3) becomes (1, 3, 2); applying it twice gives back the
            // input.
            return new Vector3(gltfInput.X, gltfInput.Z, gltfInput.Y);
        }

        public static Vector3[] ToViewRVector3Array(global::GLTF.Math.Vector3[] vector3Array)
        {
            return vector3Array.Select(ToViewRVector3).ToArray();
        }

        public static Vector2 ToViewRVector2(global::GLTF.Math.Vector2 gltfInput)
        {
            return new Vector2(gltfInput.X, gltfInput.Y);
        }

        public static Vector2[] ToViewRVector2Array(global::GLTF.Math.Vector2[] vector2Array)
        {
            return vector2Array.Select(ToViewRVector2).ToArray();
        }

        public static Color[] ToViewRColorArray(global::GLTF.Math.Color[] colorArray)
        {
            return colorArray.Select(ToViewRColor).ToArray();
        }

        public static Color ToViewRColor(global::GLTF.Math.Color color)
        {
            // Raises each channel to 0.4545, roughly 1/2.2, and drops alpha, which ToAlpha reads
            // separately; a linear 0.5 becomes about 0.73.
            return new Color(
                (float)Math.Pow(color.R, 0.4545),
                (float)Math.Pow(color.G, 0.4545),
                (float)Math.Pow(color.B, 0.4545)); // RGB color to sRGB color gamma correction
        }

        public static float ToAlpha(global::GLTF.Math.Color color)
        {
            return color.A;
        }

        public static List<uint> ToViewRTriangleArray(List<uint> triangleArray)
        {
            // Swaps the first and third index of each triple in place, so [0, 1, 2] becomes [2, 1,
            // 0], and returns the same list. The count must be a multiple of three, or the last
            // swap indexes past the end and throws.
            for (var i = 0; i < triangleArray.Count; i += 3)
            {
                var tmp = triangleArray[i];
                triangleArray[i] = triangleArray[i + 2];
                triangleArray[i + 2] = tmp;
            }

            return triangleArray;
        }

        public static Matrix4x4 ToViewRMatrix4x4(this global::GLTF.Math.Matrix4x4 gltfMat4X4)
        {
            // Copies the sixteen elements one to one, M11 to m00 through M44 to m33, with no axis
            // swap, unlike the vector and quaternion helpers.
            var viewRMat4X4 = new Matrix4x4
            {
                m00 = gltfMat4X4.M11,
                m01 = gltfMat4X4.M12,
                m02 = gltfMat4X4.M13,
                m03 = gltfMat4X4.M14,
                m10 = gltfMat4X4.M21,
                m11 = gltfMat4X4.M22,
                m12 = gltfMat4X4.M23,
                m13 = gltfMat4X4.M24,
                m20 = gltfMat4X4.M31,
                m21 = gltfMat4X4.M32,
                m22 = gltfMat4X4.M33,
                m23 = gltfMat4X4.M34,
                m30 = gltfMat4X4.M41,
                m31 = gltfMat4X4.M42,
                m32 = gltfMat4X4.M43,
                m33 = gltfMat4X4.M44
            };

            return viewRMat4X4;
        }
    }
}
