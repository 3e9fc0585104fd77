/*
 * Geometry helpers for glTF data: sign flips of vectors, and decomposition of a glTF matrix into
 * translation, rotation and scale. The flip methods multiply the chosen components by -1, and the
 * array forms rewrite the array in place and return it. DecomposeGLTFMatrix4x4 converts the matrix
 * to the ViewR type and lets CustomGLTFDecompose split it. The rotation is built from the matrix's
 * Z and Y columns through LookRotation and ToQuaternion, and the parts are then converted back to
 * glTF types.
 */
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    public class GLTFDataManipulator
    {
        public static Vector3 FlipVector3(Vector3 target, bool flipX, bool flipY = false, bool flipZ = false)
        {
            target.x *= flipX ? -1.0f : 1.0f;
            target.y *= flipY ? -1.0f : 1.0f;
            target.z *= flipZ ? -1.0f : 1.0f;

            return target;
        }

        /// <summary>
        /// Changes the passed array and returns that same instance, not a copy.
        /// </summary>
        public static Vector3[] FlipVector3Array(Vector3[] vector3array, bool flipX, bool flipY = false, bool flipZ = false)
        {
            for (int i = 0; i < vector3array.Length; ++i)
                vector3array[i] = FlipVector3(vector3array[i], flipX, flipY, flipZ);

            return vector3array;
        }

        public static Vector2 FlipVector2(Vector2 target, bool flipX, bool flipY)
        {
            target.X *= flipX ? -1.0f : 1.0f;
            target.Y *= flipY ? -1.0f : 1.0f;

            return target;
        }

        public static Vector2[] FlipVector2Array(Vector2[] vector2array, bool flipX, bool flipY)
        {
            for (int i = 0; i < vector2array.Length; ++i)
                vector2array[i] = FlipVector2(vector2array[i], flipX, flipY);
                
            return vector2array;
        }

        /// <summary>
        /// decomposes Matrix4x4 into position rotation and scale
        /// for the export of glTF the Matrix gets decomposed
        /// </summary>
        /// <param name="gltfMatrix">reference to matrix</param>
        /// <param name="gltfPosition">stores position (x,y,z)</param>
        /// <param name="gltfRotation">stores rotation quaternion (x,y,z,w)</param>
        /// <param name="gltfScale">stores scale (x,y,z)</param>
        public static void DecomposeGLTFMatrix4x4(global::GLTF.Math.Matrix4x4 gltfMatrix, out global::GLTF.Math.Vector3 gltfPosition, out global::GLTF.Math.Quaternion gltfRotation, out global::GLTF.Math.Vector3 gltfScale)
        {
            Matrix4x4 viewRMatrix = gltfMatrix.ToViewRMatrix4x4();
            
            CustomGLTFDecompose(viewRMatrix,
                out Vector3 viewRPosition,
                out Quaternion viewRRotation,
                out Vector3 viewRScale);
            
            gltfPosition = new global::GLTF.Math.Vector3(viewRPosition.x, viewRPosition.y, viewRPosition.z);
            gltfRotation = new global::GLTF.Math.Quaternion(viewRRotation.x, viewRRotation.y, viewRRotation.z, viewRRotation.w);
            gltfScale = new global::GLTF.Math.Vector3(viewRScale.x, viewRScale.y, viewRScale.z);
        }

        private static void CustomGLTFDecompose(Matrix4x4 mat, out Vector3 position, out Quaternion rotation, out Vector3 scale)
        {
            // Translation comes from the fourth column, m03, m13 and m23.
            position = new Vector3(mat.m03, mat.m13, mat.m23);

            var column0 = new Vector3(mat.m00, mat.m10, mat.m20);
            var column1 = new Vector3(mat.m01, mat.m11, mat.m21);
            var column2 = new Vector3(mat.m02, mat.m12, mat.m22);

            // Only the directions of the third and second columns are used, because LookRotation
            // normalizes forward and rebuilds up, so scale in those columns does not affect the
            // rotation.
            rotation = LookRotation(column2, column1);

            // The cross product of the first two columns multiplied with the third column gives
            // the sign of the determinant; a negative value marks a mirrored basis, which is
            // expressed as a negative X scale.
            var det = Vector3.Cross(column0, column1);
            bool isNegative = det * column2 < 0.0;

            // Example: columns (2,0,0), (0,3,0) and (0,0,-4) give the cross product (0,0,6), and 6
            // times -4 = -24 is negative, so the scale is (-2, 3, 4).
            scale = new Vector3(column0.Magnitude() * (isNegative ? -1.0f : 1.0f), column1.Magnitude(), column2.Magnitude());
        }

        /// <summary>
        /// Builds an orthonormal basis with right = up × forward and a recomputed up, and places
        /// right, up and forward as the matrix columns. An up parallel to forward gives a zero
        /// cross product, so right then has no defined direction.
        /// </summary>
        private static Quaternion LookRotation(Vector3 forward, Vector3 up)
        {
            forward = forward.Normalize();

            Vector3 right = Vector3.Cross(up, forward).Normalize();
            Vector3 upNew = Vector3.Cross(forward, right);

            Matrix3x3 mat = new Matrix3x3
            {
                m00 = right.x, m01 = upNew.x, m02 = forward.x,
                m10 = right.y, m11 = upNew.y, m12 = forward.y,
                m20 = right.z, m21 = upNew.z, m22 = forward.z
            };

            return ToQuaternion(mat);
        }

        /// <summary>
        /// Converts a rotation matrix to a quaternion. The branch is chosen by the trace or by the
        /// largest diagonal element, so the square root is taken of the largest term and s stays
        /// away from zero. Example: the identity has trace 3, so s = sqrt(4) * 2 = 4, w = 1, and x,
        /// y and z are 0.
        /// </summary>
        private static Quaternion ToQuaternion(Matrix3x3 mat)
        {
            float x, y, z, w;
            float trace = mat.m00 + mat.m11 + mat.m22;
            if (trace > 0)
            {
                float s = (float)Math.Sqrt(trace + 1.0f) * 2;
                w = 0.25f * s;
                x = (mat.m21 - mat.m12) / s;
                y = (mat.m02 - mat.m20) / s;
                z = (mat.m10 - mat.m01) / s;
            }
            else if ((mat.m00 > mat.m11) && (mat.m00 > mat.m22))
            {
                float s = (float)Math.Sqrt(1.0 + mat.m00 - mat.m11 - mat.m22) * 2; 
                w = (mat.m21 - mat.m12) / s;
                x = 0.25f * s;
                y = (mat.m01 + mat.m10) / s;
                z = (mat.m02 + mat.m20) / s;
            }
            else if (mat.m11 > mat.m22)
            {
                float s = (float)Math.Sqrt(1.0 + mat.m11 - mat.m00 - mat.m22) * 2; 
                w = (mat.m02 - mat.m20) / s;
                x = (mat.m01 + mat.m10) / s;
                y = 0.25f * s;
                z = (mat.m12 + mat.m21) / s;
            }
            else
            {
                float s = (float)Math.Sqrt(1.0 + mat.m22 - mat.m00 - mat.m11) * 2; 
                w = (mat.m10 - mat.m01) / s;
                x = (mat.m02 + mat.m20) / s;
                y = (mat.m12 + mat.m21) / s;
                z = 0.25f * s;
            }

            return new Quaternion(x, y, z, w);
        }
    }
}
