using System;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Utils
{
    /// <summary>
    ///     Helper class containing extension metods for
    ///     the UnityEngine.Quaternion class.
    /// </summary>
    public static class QuaternionExtension
    {
        /// <summary>
        ///     Converts a Quaternion to an float array.
        /// </summary>
        /// <param name="quat"> The quaternion that should be converted. </param>
        /// <returns> A float array representing the given Quaternion. </returns>
        public static float[] ToFloatArray( this Quaternion quat )
        {
            // This uses the x, y, z, w order that FromFloatArray reads.
            return new float[] {
                quat.x,
                quat.y,
                quat.z,
                quat.w,
            };
        }

        /// <summary>
        ///     Converts an float array to a Quaternion.
        /// </summary>
        /// <param name="input"> An float array </param>
        /// <returns> A quaternion based on the given float array. </returns>
        public static Quaternion FromFloatArray( this Quaternion vec, float[] input )
        {
            // The receiver is ignored. input must hold at least four elements in x, y, z, w order,
            // and any further elements are ignored.
            return new Quaternion( input[ 0 ], input[ 1 ], input[ 2 ], input[ 3 ] );
        }

        /// <summary>
        ///     Converts a ViewR Quaternion to a UnityEngine Quaternion.
        /// </summary>
        /// <param name="quat"> A UnityEngine Quaternion </param>
        /// <param name="inputQuat"> A ViewR Quaternion </param>
        /// <returns> A UnityEngine Quaternion respresenting a ViewR Quaternion </returns>
        public static Quaternion FromViewRQuaternion( this Quaternion quat, Data.Geometry.Quaternion inputQuat )
        {
            // The receiver is ignored; only inputQuat is read. x and w are negated here, while
            // ToUnityQuat below copies all four components unchanged, so the two ViewR-to-Unity
            // conversions give different results for the same input. Because q and -q give the
            // same rotation, (-x, y, z, -w) is the same rotation as (x, -y, -z, w).
            return new Quaternion( -inputQuat.x, inputQuat.y, inputQuat.z, -inputQuat.w );
        }

        /// <summary>
        /// All components are copied unchanged, with no sign change.
        /// </summary>
        public static Quaternion ToUnityQuat( this Data.Geometry.Quaternion inputQuat )
        {
            return new Quaternion( inputQuat.x, inputQuat.y, inputQuat.z, inputQuat.w );
        }

        public static Data.Geometry.Quaternion ToViewRQuaternion(this Quaternion quat)
        {
            Data.Geometry.Quaternion viewRQuat = new Data.Geometry.Quaternion
            {
                x = quat.x,
                y = quat.y,
                z = quat.z,
                w = quat.w
            };

            return viewRQuat;
        }
    }

    /// <summary>
    ///     Helper class containing extension methods for
    ///     the Vector3 class.
    /// </summary>
    public static class Vector3Extension
    {
        /// <summary>
        ///     Converts a Vector3 to an float array.
        /// </summary>
        /// <param name="vec"> The Vector3 that should be converted. </param>
        /// <returns> A float array representing the given Vector3. </returns>
        public static float[] ToFloatArray( this Vector3 vec )
        {
            return new float[] {
                vec.x,
                vec.y,
                vec.z,
            };
        }

        /// <summary>
        ///     Converts an float array to a Vector3.
        /// </summary>
        /// <param name="input"> An float array </param>
        /// <returns> A Vector3 based on the given float array. </returns>
        public static Vector3 FromFloatArray( this Vector3 vec, float[] input )
        {
            // The receiver is ignored. input must hold at least three elements, and any further
            // elements are ignored.
            return new Vector3( input[ 0 ], input[ 1 ], input[ 2 ] );
        }

        /// <summary>
        ///     Converts a ViewR Vector3 to an Unity Vector3.
        /// </summary>
        /// <param name="inputVec"> The ViewR Vector3 that should be converted. </param>
        /// <returns> An Unity3d Vector3. </returns>
        public static Vector3 FromViewRVector3( this Vector3 vec, Data.Geometry.Vector3 inputVec )
        {
            return new Vector3( inputVec.x, inputVec.y, inputVec.z );
        }

        public static Vector3 ToUnityVector3(this Data.Geometry.Vector3 inputVec)
        {
            return new Vector3(inputVec.x, inputVec.y, inputVec.z);
        }

        public static Data.Geometry.Vector3 ToViewRVector3(this Vector3 vec)
        {
            Data.Geometry.Vector3 viewRVec = new Data.Geometry.Vector3();
            viewRVec.x = vec.x;
            viewRVec.y = vec.y;
            viewRVec.z = vec.z;

            return viewRVec;
        }
    }

    /// <summary>
    ///     Helper class containing extension methods for the
    ///     Unity Vector2 class.
    /// </summary>
    public static class Vector2Extension
    {
        /// <summary>
        ///     Converts a ViewR Vector2 to a Unity Vector2.
        /// </summary>
        /// <param name="vec"> The Unity Vector2 </param>
        /// <param name="inputVec"> The ViewR Vector2 </param>
        /// <returns> A Unity Vector2 </returns>
        public static Vector2 FromViewRImport_Vector2( this Vector2 vec, Data.Geometry.Vector2 inputVec )
        {
            // The ViewR Vector2 exposes its components as upper-case X and Y.
            return new Vector2( inputVec.X, inputVec.Y );
        }

        /// <summary>
        ///     Converts a Unity Vector2 to a ViewR Vector2.
        /// </summary>
        /// <param name="vec"> The Unity Vector2 </param>
        /// <returns> The ViewR Vector2 </returns>
        public static Data.Geometry.Vector2 ToViewRImport_Vector2( this Vector2 vec )
        {
            Data.Geometry.Vector2 _vec = new Data.Geometry.Vector2();
            _vec.X = vec.x;
            _vec.Y = vec.y;
            return _vec;
        }

        /// <summary>
        ///     Converts a ViewR Vector2 to a Unity Vector2.
        /// </summary>
        /// <param name="vec"> The ViewR Vector2 </param>
        /// <returns> A Unity Vector2 </returns>
        public static Vector2 ToUnityVector2( this Data.Geometry.Vector2 vec )
        {
            Vector2 _vec = new Vector2();
            _vec.x = vec.X;
            _vec.y = vec.Y;

            return _vec;
        }

        /// <summary>
        ///     Rotates a Unity Vector2 about the z axis.
        /// </summary>
        /// <param name="v"> The Vector2 that should be rotated </param>
        /// <param name="degrees"> The rotation amount in degrees </param>
        /// <returns> The rotated Vector2 </returns>
        public static Vector2 Rotate( this Vector2 v, float degrees )
        {
            float sin = Mathf.Sin( degrees * Mathf.Deg2Rad );
            float cos = Mathf.Cos( degrees * Mathf.Deg2Rad );

            float tx = v.x;
            float ty = v.y;
            // tx and ty hold the original values because v.x is overwritten before v.y is
            // computed. A positive angle turns x toward y. Rotating (1, 0) by 90 gives about (0,
            // 1), with float error of roughly 1e-7. v is a copy, so the caller's vector is not
            // changed.
            v.x = ( cos * tx ) - ( sin * ty );
            v.y = ( sin * tx ) + ( cos * ty );
            return v;
        }
    }

    /// <summary>
    ///     Helper class contianing extension methods for Unity 
    ///     Vector3 class. 
    /// </summary>
    public static class UnityEqualityComparerExtension
    {
        /// <summary>
        ///     Method for comparing tow Vector3 with a tolerance value.
        /// </summary>
        /// <param name="v1"> A Vector3. </param>
        /// <param name="v2"> A second Vector3. </param>
        /// <param name="tolerance"> A given toleranc, default is 0.01. </param>
        /// <returns> true if the value of both Vectors don't differ within the 
        /// given tolerance. False if not. </returns>
        public static bool IsEqualTo( this Vector3 v1, Vector3 v2, float tolerance = 0.01f )
        {
            // Each axis is checked separately with a strict comparison, so a difference exactly
            // equal to the tolerance counts as unequal, and a tolerance of 0 or less always
            // returns false. (0, 0, 0) and (0.009, 0.009, 0.009) compare equal even though their
            // distance is about 0.0156.
            return Math.Abs( v1.x - v2.x ) < tolerance
                && Math.Abs( v1.y - v2.y ) < tolerance
                && Math.Abs( v1.z - v2.z ) < tolerance;
        }

        /// <summary>
        ///     Method for comparing tow Quaternions.
        /// </summary>
        /// <param name="q1"> A Quaternion. </param>
        /// <param name="q2"> A second Quaternion. </param>
        /// <param name="angle"> A given angle, default is 0.01. </param>
        /// <returns> True if the angle between two Quaternions is smaller than a
        /// given angle. If not, false will be returned.</returns>
        public static bool IsEqualTo(this Quaternion q1, Quaternion q2, float angle = 0.01f) {
            // Quaternion.Angle returns degrees, so the default allows 0.01 degrees. As above, an
            // angle of 0 always returns false.
            return Quaternion.Angle(q1, q2) < angle;
        }
    }

    /// <summary>
    ///     Helper class for transforming co-ordinates from one co-ordinate
    ///     system to another
    /// </summary>
    public class COSConverter
    {
        /// <summary>
        ///     Indicates which axis of the source COSCorresponds to the top direction of the target COS
        /// </summary>
        private Axis m_topDirection = Axis.Z;

        /// <summary>
        ///     Indicates which axis of the source COS corresponds to the forward direction of the target COS
        /// </summary>
        private Axis m_forwardDirection = Axis.Y;

        /// <summary>
        ///     Indicates which axis of the source COS corresponds to the right direction of the target COS
        /// </summary>
        private Axis m_rightDirection = Axis.X;

        /// <summary>
        /// Nothing checks that the three directions use distinct axes. If two directions share an
        /// axis, that component appears twice in the output and another component is dropped.
        /// </summary>
        public Axis TopDirection { get => m_topDirection; set => m_topDirection = value; }
        public Axis ForwardDirection { get => m_forwardDirection; set => m_forwardDirection = value; }
        public Axis RightDirection { get => m_rightDirection; set => m_rightDirection = value; }

        /// <summary>
        ///     Construcor for class COSConverter
        /// </summary>
        /// <param name="topDirection"> Axis indicating topDirection of target COS </param>
        /// <param name="forwardDirection"> Axis indicating forwardDirection of target COS </param>
        /// <param name="rightDirection"> Axis indicating rightDirection of target COS </param>
        public COSConverter( Axis topDirection, Axis forwardDirection, Axis rightDirection )
        {
            this.TopDirection = topDirection;
            this.ForwardDirection = forwardDirection;
            this.RightDirection = rightDirection;
        }

        /// <summary>
        ///     Default constructor
        /// </summary>
        public COSConverter()
        {

        }

        /// <summary>
        ///     Transforms the given Unity-quaternion in accordance with the given
        ///     transformation specifications thereby stored in this COSConverter
        ///     
        ///     Note: not intended to be used for data exchange with ViewR Windows Client
        /// </summary>
        /// <param name="quat"> Quaternion to be transformed </param>
        /// <returns> Transformed Unity-Quaternion </returns>
        public Quaternion TransformQuaternion(Quaternion quat)
        {
            // Each output component is read from the source axis that the matching direction is
            // set to, with that component negated for the neg axes. w is always negated. With the
            // default axes (Right = X, Top = Z, Forward = Y), (x, y, z, w) = (0.1, 0.2, 0.3, 0.9)
            // becomes (0.1, 0.3, 0.2, -0.9).
            Quaternion newQuat =  new Quaternion(
                GetRotationComponent(quat, this.RightDirection),
                GetRotationComponent(quat, this.TopDirection),
                GetRotationComponent(quat, this.ForwardDirection),
                -1 * quat.w
            );

            return newQuat;
        }

        /// <summary>
        ///     Transforms the Unity-quaternion into a right-handed system
        ///     quaternion that may be used by the Windows Client.
        /// </summary>
        /// <param name="quat"> Quaternion to be transformed </param>
        /// <returns> Right-handed ViewR Windows Client Quaternion </returns>
        public Data.Geometry.Quaternion TransformQuaternionToRHS(Quaternion quat)
        {
            return new Data.Geometry.Quaternion(
                GetRotationComponent(quat, this.RightDirection),
                GetRotationComponent(quat, this.TopDirection),
                GetRotationComponent(quat, this.ForwardDirection),
                -1 * quat.w
            );
        }

        /// <summary>
        ///     Transforms the ViewR Quaternion into a left-handed system
        ///     Unity Quaternion.
        /// </summary>
        /// <param name="quat"> Quaternion to be transformed </param>
        /// <returns> Left-handed Unity Client Quaternion </returns>
        public Quaternion TransformQuaternionToLHS(Data.Geometry.Quaternion quat)
        {
            // This uses the same mapping as TransformQuaternionToRHS, so the two undo each other
            // only when the mapping is its own inverse. With the default axes, y and z are swapped
            // twice and w is negated twice, which restores the input. Other permutations, such as
            // a three-way cycle, do not round-trip.
            return new Quaternion
            {
                x = GetRotationComponent(quat, this.RightDirection),
                y = GetRotationComponent(quat, this.TopDirection),
                z = GetRotationComponent(quat, this.ForwardDirection),
                w = -1 * quat.w
            };
        }

        /// <summary>
        ///     Transforms the given Unity-Vector3 in accordance with the given 
        ///     transformation specifications thereby stored in this COSConverter.
        ///     
        ///     Note: not intended to be used for data exchange with ViewR Windows Client
        /// </summary>
        /// <param name="vec"> Vector to be transformed </param>
        /// <returns> Transformed Unity-Vector3 </returns>
        public Vector3 TransformPoint(Vector3 vecIn)
        {
            // With the default axes, (1, 2, 3) becomes (1, 3, 2).
            Vector3 newVec = new Vector3(
                GetTranslationComponent(vecIn, this.RightDirection),
                GetTranslationComponent(vecIn, this.TopDirection),
                GetTranslationComponent(vecIn, this.ForwardDirection)
            );

            return newVec;
        }

        /// <summary>
        ///     Transforms the Unity-Vector3 into a right-handed system
        ///     Vector that may be used by the Windows Client.
        /// </summary>
        /// <param name="quat"> Vector3 to be transformed </param>
        /// <returns> Right-handed ViewR Windows Client Vector3 </returns>
        public Data.Geometry.Vector3 TransformPointToRHS(Vector3 vec)
        {
            return new Data.Geometry.Vector3(
                GetTranslationComponent(vec, this.RightDirection),
                GetTranslationComponent(vec, this.TopDirection),
                GetTranslationComponent(vec, this.ForwardDirection)
            );
        }

        /// <summary>
        ///     Transforms the ViewR Vector3 into a left-handed system
        ///     Unity Vector3.
        /// </summary>
        /// <param name="quat"> Vector3 to be transformed </param>
        /// <returns> Left-handed Unity Client Vector3 </returns>
        public Vector3 TransformPointToLHS(Data.Geometry.Vector3 vec)
        {
            // This applies the same mapping as TransformPointToRHS. With the default y/z swap,
            // applying both returns the original vector.
            return new Vector3
            {
                x = GetTranslationComponent(vec, this.RightDirection),
                y = GetTranslationComponent(vec, this.TopDirection),
                z = GetTranslationComponent(vec, this.ForwardDirection)
            };

        }

        /// <summary>
        ///     Transofrms the ViewR Vector3 into a left handed ViewR object space
        /// </summary>
        /// <param name="vec"> The vector to be transformed </param>
        /// <returns> The transformed vector3 </returns>
        public Data.Geometry.Vector3 TransformPointToViewRLHS( Data.Geometry.Vector3 vec )
        {
            // This is the same axis mapping as the other point transforms, but it stays within
            // ViewR types on both sides.
            return new Data.Geometry.Vector3(
                GetTranslationComponent( vec, this.RightDirection ),
                GetTranslationComponent( vec, this.TopDirection ),
                GetTranslationComponent( vec, this.ForwardDirection )
            );
        }

        /// <summary>
        ///     This method returns the component of a given Quaternion matching the given
        ///     axis value. Because Unity-Quaternions and ViewR-Quaternions differ in one quaternion double value,
        ///     the method does cover handling of that case.
        /// </summary>
        /// <param name="quat"> Quaternion to retrieve the component of </param>
        /// <param name="axis"> Axis to get the component </param>
        /// <returns> Single value containinig the rotational component </returns>
        private float GetRotationComponent(System.Object quat, Axis axis)
        {
            // Both sources are initialised so that each is definitely assigned. The flag decides
            // which one is read.
            bool quatIsUnityQuat = false;

            Quaternion unitySource = new Quaternion();
            Data.Geometry.Quaternion viewRSource = new Data.Geometry.Quaternion();

            // The argument arrives boxed, so its runtime type decides which source is read. Any
            // type other than the two quaternion types yields 0 for every component.
            if ( quat.GetType().Equals( typeof( Quaternion )))
            {
                unitySource = ( Quaternion ) quat; quatIsUnityQuat = true;
            }
            else if(quat is Data.Geometry.Quaternion)
                { viewRSource = ( Data.Geometry.Quaternion ) quat; }
            else
                { return 0.0f; }

            // An Axis value outside the six named members reaches the default case and produces 0.
            switch ( axis )
            {
                case Axis.X:
                    return quatIsUnityQuat ? unitySource.x : viewRSource.x;

                case Axis.Y:
                    return quatIsUnityQuat ? unitySource.y : viewRSource.y;

                case Axis.Z:
                    return quatIsUnityQuat ? unitySource.z : viewRSource.z;

                case Axis.negX:
                    return quatIsUnityQuat ? -unitySource.x : -viewRSource.x;

                case Axis.negY:
                    return quatIsUnityQuat ? -unitySource.y : -viewRSource.y;

                case Axis.negZ:
                    return quatIsUnityQuat ? -unitySource.z : -viewRSource.z;

                default:
                    return 0;
            }
        }

        /// <summary>
        ///     Gets a given component of the given Vector3
        /// </summary>
        /// <param name="vec"> Vector to retrieve the component from </param>
        /// <param name="axis"> Axis indicating the specific component </param> 
        /// <returns> The specific component of the given Vector 3 </returns>
        private float GetTranslationComponent(System.Object vec, Axis axis)
        {
            bool vecIsUnityQuat = false;

            Vector3 unitySource = new Vector3();
            Data.Geometry.Vector3 viewRSource = new Data.Geometry.Vector3();

            // This mirrors GetRotationComponent. A type other than the two Vector3 types yields 0
            // for every component.
            if ( vec.GetType().Equals( typeof( Vector3 )))
            {
                unitySource = ( Vector3 ) vec; vecIsUnityQuat = true;
            }
            else if ( vec is Data.Geometry.Vector3 )
            { viewRSource = ( Data.Geometry.Vector3 ) vec; }
            else
            { return 0.0f; }

            switch ( axis )
            {
                case Axis.X:
                    return vecIsUnityQuat ? unitySource.x : viewRSource.x;

                case Axis.Y:
                    return vecIsUnityQuat ? unitySource.y : viewRSource.y;

                case Axis.Z:
                    return vecIsUnityQuat ? unitySource.z : viewRSource.z;

                case Axis.negX:
                    return vecIsUnityQuat ? -unitySource.x : -viewRSource.x;

                case Axis.negY:
                    return vecIsUnityQuat ? -unitySource.y : -viewRSource.y;

                case Axis.negZ:
                    return vecIsUnityQuat ? -unitySource.z : -viewRSource.z;

                default:
                    return 0.0f;
            }
        }

        /// <summary>
        /// X is the first member, so an unassigned or default Axis means X. The neg members select
        /// the same component with its sign flipped.
        /// </summary>
        public enum Axis
        {
            X,
            Y,
            Z,
            negX,
            negY,
            negZ
        }
    }

    /// <summary>
    ///     Helper class providing mesh related utils.
    /// </summary>
    public static class MeshExtension
    {
        /// <summary>
        ///     Scales a given mesh accroding to a given scale factor.
        /// </summary>
        /// <param name="pMesh"> A Unity Mesh. </param>
        /// <param name="pScale"> A Unity engine vector3 as scale factor. </param>
        public static void ScaleMesh( this Mesh pMesh, Vector3 pScale )
        {
            // Mesh.vertices returns a copy, so the scaled array has to be assigned back to the
            // mesh below to take effect.
            Vector3[] vertices = pMesh.vertices;
            for(int i = 0; i < vertices.Length; i++ )
            {
                // Scale is called on the array element itself, so the change is kept. Scaling is
                // component-wise about the mesh origin: (1, 2, 3) scaled by (2, 2, 2) becomes (2,
                // 4, 6).
                vertices[ i ].Scale( pScale );
            }
            pMesh.vertices = vertices;
            // The bounds are recalculated so that they enclose the scaled vertices.
            pMesh.RecalculateBounds();
        }
    }
    
    /// <summary>
    ///     Helper class providing color related methods.
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        ///     Converts a ViewR Color to an Unity color.
        /// </summary>
        /// <param name="pViewRColor"> A ViewR Color. </param>
        /// <returns> An Unity color represeting the given ViewR color. </returns>
        public static UnityEngine.Color ToUnityColor(this Data.Geometry.Color pViewRColor )
        {
            // The three-argument Unity Color constructor sets alpha to 1, so any alpha is lost on
            // the way in.
            return new UnityEngine.Color( pViewRColor.Red, pViewRColor.Green, pViewRColor.Blue );
        }
        
        /// <summary>
        ///     Converts an Unity color to a ViewR color.
        /// </summary>
        /// <param name="color"> An Unity color. </param>
        /// <returns> A ViewR color. </returns>
        public static Data.Geometry.Color ToViewRColor( this UnityEngine.Color color)
        {
            // The alpha of the Unity color is not passed on, so converting to ViewR and back
            // always gives alpha 1.
            return new Data.Geometry.Color( color.r, color.g, color.b );
        }
    }
}
