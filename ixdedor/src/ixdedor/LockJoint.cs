/*
 * Wraps a native lock joint as a managed Constraint that can be built from rigid bodies, frames or
 * anchor points, and that can be recycled through a shared ObjectPool. The class keeps its own
 * handle to the joint, while the base holds one converted through LockJoint_SWIGUpcast, and
 * ReconfigureSwigPointer resets both. To reuse a joint, ReturnToPool releases and detaches it,
 * then ReconfigurePooledObject attaches a new pointer.
 */
namespace ixdedor
{
    using System;

    public class LockJoint : Constraint, IPoolable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public LockJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.LockJoint_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(LockJoint obj)
        {
            return ((obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero));
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            // The derived handle is set first and then the base handle is rebuilt from the same
            // pointer. Changing only one would leave the two levels pointing at different native
            // objects.
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.LockJoint_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (base.isReferencedClass())
                {
                    if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                    {
                        // Ownership is dropped before unreferencing, so a later Dispose or
                        // finalizer run skips this branch. An AccessViolationException from the
                        // native call is swallowed so that base.Dispose still runs.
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
                    // Because the flag is cleared first, only the first Dispose on an owned,
                    // non-referenced joint throws; a repeat call goes straight to base.Dispose.
                    this.swigCMemOwn = false;
                    throw new System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        public static ObjectPool<LockJoint> GetObjectPool()
        {
            return ObjectPool<LockJoint>.Instance;
        }

        public bool ClearObjectForPool()
        {
            bool result = false;
            lock(this)
            {
                // A zero handle means the object was already cleared, so the method returns false
                // and ReturnToPool does not add the same wrapper twice. For example, calling
                // ReturnToPool twice enqueues it only once.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        base.unreference();
                    }
                    result = true;
                    this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
            return result;
        }

        public void ReturnToPool()
        {
            if (this.ClearObjectForPool())
            {
                GetObjectPool().ReturnToPool(this);
            }
        }

        public void ReconfigurePooledObject(IntPtr ptr, bool owner)
        {
            // Ownership is set before the pointer, so later disposal or pool clearing releases the
            // new native object only when owner is true.
            base.swigCMemOwn = owner;
            this.ReconfigureSwigPointer(ptr);
        }

        /// <summary>
        /// Each constructor passes true for ownership, so the new wrapper releases the native joint
        /// on Dispose. A null RigidBody or Frame reaches native code as a zero pointer through
        /// getCPtr.
        /// </summary>
        public LockJoint(RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true)
        {
        }

        public LockJoint(RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true)
        {
        }

        public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true)
        {
        }

        public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true)
        {
        }

        public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true)
        {
        }

        public LockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), worldAnchorPoint), true)
        {
        }

        public LockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(ixdedorSWIGPINVOKE.new_LockJoint__SWIG_6(RigidBody.getCPtr(rb1), localAnchorPoint), true)
        {
        }

        public override int getNumDOF()
        {
            return ixdedorSWIGPINVOKE.LockJoint_getNumDOF(this.swigCPtr);
        }

        public void setEnableLinearization(bool enable)
        {
            ixdedorSWIGPINVOKE.LockJoint_setEnableLinearization(this.swigCPtr, enable);
        }

        public bool getEnableLinearization()
        {
            return ixdedorSWIGPINVOKE.LockJoint_getEnableLinearization(this.swigCPtr);
        }
        public enum DOF
        {
            /// <summary>
            /// ALL_DOF is -1 and the rest count up from 0, so TRANSLATIONAL_1 through ROTATIONAL_3
            /// are 0 to 5 and NUM_DOF is 6, the number of members before it.
            /// </summary>
            ALL_DOF = -1,
            TRANSLATIONAL_1,
            TRANSLATIONAL_2,
            TRANSLATIONAL_3,
            ROTATIONAL_1,
            ROTATIONAL_2,
            ROTATIONAL_3,
            NUM_DOF
        }
    }
}
