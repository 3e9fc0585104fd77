namespace ixdedor
{
    using System;

    public class MassProperties : Serializable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public MassProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MassProperties_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(MassProperties obj)
        {
            return ((obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero));
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MassProperties_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                // The native object is released in one of two ways: unreference for referenced
                // classes, or delete_MassProperties otherwise. In both cases the ownership flag is
                // cleared first, so a second Dispose releases nothing.
                if (base.isReferencedClass())
                {
                    if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                    {
                        this.swigCMemOwn = false;
                        try
                        {
                            base.unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                {
                    this.swigCMemOwn = false;
                    ixdedorSWIGPINVOKE.delete_MassProperties(this.swigCPtr);
                }
                // base.Dispose runs after either branch, including when this wrapper never owned
                // the native object.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Forwards the mass and the autoGenerate flag and returns whatever bool native code
        /// reports. The one-argument overload calls a separate native entry that takes no
        /// autoGenerate value.
        /// </summary>
        public bool setMass(double m, bool autoGenerate)
        {
            return ixdedorSWIGPINVOKE.MassProperties_setMass__SWIG_0(this.swigCPtr, m, autoGenerate);
        }

        public bool setMass(double m)
        {
            return ixdedorSWIGPINVOKE.MassProperties_setMass__SWIG_1(this.swigCPtr, m);
        }

        public double getMass()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getMass(this.swigCPtr);
        }

        public double getInvMass()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getInvMass(this.swigCPtr);
        }

        public bool setInertiaTensor(SPDMatrix3x3 m, bool autoGenerate)
        {
            // The matrix goes by handle, so a null m becomes a zero pointer. The bool result is
            // held until the pending-exception check, which throws instead of returning it.
            bool result = ixdedorSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_0(this.swigCPtr, SPDMatrix3x3.getCPtr(m), autoGenerate);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public bool setInertiaTensor(SPDMatrix3x3 m)
        {
            bool result = ixdedorSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_1(this.swigCPtr, SPDMatrix3x3.getCPtr(m));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public bool setInertiaTensor(Vec3 inertiaDiagonal, bool autoGenerate)
        {
            // The Vec3 overloads pass the diagonal directly and have no pending-exception check.
            return ixdedorSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_2(this.swigCPtr, inertiaDiagonal, autoGenerate);
        }

        public bool setInertiaTensor(Vec3 inertiaDiagonal)
        {
            return ixdedorSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_3(this.swigCPtr, inertiaDiagonal);
        }

        public Vec3 getInvMassVector()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getInvMassVector(this.swigCPtr);
        }

        public SPDMatrix3x3 getInvMassMatrix()
        {
            // Wrapped with ownership true, so the returned matrix is a separate native object
            // freed with its wrapper. getInertiaTensor and getEffectiveInertiaTensor pass false
            // instead and never free what they wrap.
            return new SPDMatrix3x3(ixdedorSWIGPINVOKE.MassProperties_getInvMassMatrix(this.swigCPtr), true);
        }

        public SPDMatrix3x3 getInertiaTensor()
        {
            return new SPDMatrix3x3(ixdedorSWIGPINVOKE.MassProperties_getInertiaTensor(this.swigCPtr), false);
        }

        public void setAutoGenerateMask(uint mask)
        {
            ixdedorSWIGPINVOKE.MassProperties_setAutoGenerateMask(this.swigCPtr, mask);
        }

        public uint getAutoGenerateMask()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getAutoGenerateMask(this.swigCPtr);
        }

        public Vec3 getPrincipalInertiae()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getPrincipalInertiae(this.swigCPtr);
        }

        /// <summary>
        /// The coefficient setters return the native bool result with no pending-exception check.
        /// </summary>
        public bool setMassCoefficients(Vec3 coefficients)
        {
            return ixdedorSWIGPINVOKE.MassProperties_setMassCoefficients(this.swigCPtr, coefficients);
        }

        public Vec3 getMassCoefficients()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getMassCoefficients(this.swigCPtr);
        }

        public Vec3 getEffectiveMass()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getEffectiveMass(this.swigCPtr);
        }

        public bool setInertiaTensorCoefficients(Vec3 coefficients)
        {
            return ixdedorSWIGPINVOKE.MassProperties_setInertiaTensorCoefficients(this.swigCPtr, coefficients);
        }

        public Vec3 getInertiaTensorCoefficients()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getInertiaTensorCoefficients(this.swigCPtr);
        }

        public SPDMatrix3x3 getEffectiveInertiaTensor()
        {
            return new SPDMatrix3x3(ixdedorSWIGPINVOKE.MassProperties_getEffectiveInertiaTensor(this.swigCPtr), false);
        }

        /// <summary>
        /// The effective vectors return Vec3 values directly, while getEffectiveInvMassMatrix below
        /// is owned like getInvMassMatrix.
        /// </summary>
        public Vec3 getEffectiveInvMassVector()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getEffectiveInvMassVector(this.swigCPtr);
        }

        public SPDMatrix3x3 getEffectiveInvMassMatrix()
        {
            return new SPDMatrix3x3(ixdedorSWIGPINVOKE.MassProperties_getEffectiveInvMassMatrix(this.swigCPtr), true);
        }

        public void setEffectiveMassTransformDiagonal(Vec3 effectiveMassTransformDiagonal)
        {
            ixdedorSWIGPINVOKE.MassProperties_setEffectiveMassTransformDiagonal(this.swigCPtr, effectiveMassTransformDiagonal);
        }

        public Vec3 getEffectiveMassTransformDiagonal()
        {
            return ixdedorSWIGPINVOKE.MassProperties_getEffectiveMassTransformDiagonal(this.swigCPtr);
        }

        public MassProperties Assign(MassProperties copy)
        {
            // Returns a non-owning wrapper around the pointer the native assignment returns, so
            // disposing it frees nothing. A recorded native error is thrown after that wrapper is
            // built.
            MassProperties result = new MassProperties(ixdedorSWIGPINVOKE.MassProperties_Assign(this.swigCPtr, MassProperties.getCPtr(copy)), false);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public static Matrix3x3 calculateOffsetTensor(Matrix3x3 matrix, Vec3 v, double mass)
        {
            // The returned Matrix3x3 is a new owned native object, and a null matrix argument
            // reaches native code as a zero pointer.
            Matrix3x3 result = new Matrix3x3(ixdedorSWIGPINVOKE.MassProperties_calculateOffsetTensor(Matrix3x3.getCPtr(matrix), v, mass), true);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public void setDefaultValues()
        {
            ixdedorSWIGPINVOKE.MassProperties_setDefaultValues(this.swigCPtr);
        }
        public enum AutoGenerateFlags
        {
            /// <summary>
            /// MASS is 1, CM_OFFSET follows as 2 and INERTIA is 4, so each is a single bit and
            /// AUTO_GENERATE_ALL is 1|2|4 = 7. For example, MASS|INERTIA gives 5.
            /// </summary>
            MASS = 1,
            CM_OFFSET,
            INERTIA = 4,
            AUTO_GENERATE_ALL = 7
        }
    }
}
