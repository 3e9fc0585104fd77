/*
 * Wraps one native granular-body object for managed callers. Each accessor, setter and integration
 * step passes the held HandleRef to a matching native entry point, then returns or wraps the
 * result. The wrapper keeps two handles to the same native object: its own, and an upcast one held
 * by ParticlePtr. The constructor and ReconfigureSwigPointer update both. Ownership is tracked by
 * swigCMemOwn: the public constructors make owning wrappers, while Assign takes non-owning
 * wrappers from a shared pool. Dispose and ClearObjectForPool clear that flag before releasing, so
 * the native object is released at most once.
 */
using System;
using System.Runtime.InteropServices;
namespace ixdedor {
    public class GranularBodyPtr : ParticlePtr, global::ixdedor.IPoolable {
        /// <summary>
        /// Handle to the native object as this type; the ParticlePtr base keeps its own upcast
        /// handle to the same object. Pairing the pointer with this keeps the wrapper from being
        /// collected while a native call that takes the HandleRef is still running.
        /// </summary>
        private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer and this class stores the unconverted one. cMemoryOwn
    /// decides whether Dispose or ClearObjectForPool may release the native object.
    /// </summary>
    public GranularBodyPtr(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null into a native call sends a null
    /// pointer instead of dereferencing the null reference.
    /// </summary>
    public static HandleRef getCPtr(GranularBodyPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
        /// <summary>
        /// Re-points both this handle and the base's upcast handle at a new native object. If only
        /// one changed, base-class calls would act on the old object. Ownership is left alone;
        /// ReconfigurePooledObject sets it before calling this.
        /// </summary>
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// Runs under the wrapper's lock, the same lock ClearObjectForPool takes, so the two cannot
        /// both release one native object. Clearing swigCMemOwn before releasing makes any later
        /// Dispose skip the native side.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                // Reference-counted objects are released with unreference instead of being deleted
                // outright.
                if (isReferencedClass())
                {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try
                        {
                            // An access violation raised by unreference is swallowed, so
                            // base.Dispose below still runs.
                            unreference();
                        } catch(AccessViolationException)
                        {}
                    }
                }
                else
                {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        ixdedorSWIGPINVOKE.delete_GranularBodyPtr(swigCPtr);
                    }
                }
                // Runs in every branch, including when nothing was released here because the
                // wrapper did not own the object.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every caller gets the same pool instance. Declaring it new hides ParticlePtr's
        /// GetObjectPool, so calls through this type get the pool of GranularBodyPtr wrappers.
        /// </summary>
        public static new global::ixdedor.ObjectPool<global::ixdedor.GranularBodyPtr> GetObjectPool() { return global::ixdedor.ObjectPool<global::ixdedor.GranularBodyPtr>.Instance; }
        /// <summary>
        /// Detaches the wrapper from its native object. An owned object is deleted, and the handle
        /// is zeroed whether owned or not. Returns false if the handle was already zero, for
        /// example on a wrapper that was cleared earlier.
        /// </summary>
        public bool ClearObjectForPool() {
            bool ret = false;
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        ixdedorSWIGPINVOKE.delete_GranularBodyPtr(swigCPtr);
                    }

                    ret = true;
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
            return ret;
        }
        /// <summary>
        /// Only a wrapper that still held a handle goes back to the pool. Calling this twice hands
        /// the wrapper back once, because the second ClearObjectForPool returns false.
        /// </summary>
        public void ReturnToPool() { if (ClearObjectForPool()) GetObjectPool().ReturnToPool(this); }
        /// <summary>
        /// Called right after taking an item from the pool. With owner false, as Assign passes, a
        /// later Dispose or ClearObjectForPool zeroes the handle but does not delete the native
        /// object.
        /// </summary>
        public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
            swigCMemOwn = owner;
            ReconfigureSwigPointer(ptr);
        }


        /// <summary>
        /// Creates a new native object and owns it, so disposing this wrapper releases it.
        /// </summary>
        public GranularBodyPtr() : this(ixdedorSWIGPINVOKE.new_GranularBodyPtr__SWIG_0(), true) {
        }

        /// <summary>
        /// The native constructor reports errors through the pending-exception slot. The slot is
        /// checked only after the constructor chain has already stored the returned pointer.
        /// </summary>
        public GranularBodyPtr(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_GranularBodyPtr__SWIG_1(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public GranularBodyPtr(ixdedorData.EntityInstance instance) : this(ixdedorSWIGPINVOKE.new_GranularBodyPtr__SWIG_2(ixdedorData.EntityInstance.getCPtr(instance)), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assigns the entity to the native object held here and wraps the returned pointer in a
        /// pooled wrapper that does not own it. Disposing the result therefore never deletes the
        /// object. A zero pointer yields null.
        /// </summary>
        public new GranularBodyPtr Assign(ixdedorData.EntityPtr ptr)
        {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_0(swigCPtr, ixdedorData.EntityPtr.getCPtr(ptr));
            // Checked before wrapping, so a failed assignment throws instead of returning a
            // wrapper.
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// Same flow as the EntityPtr overload, with an entity instance as the source.
        /// </summary>
        public new GranularBodyPtr Assign(ixdedorData.EntityInstance instance)
        {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_1(swigCPtr, ixdedorData.EntityInstance.getCPtr(instance));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// The returned wrapper is created as an owner (true), so disposing it releases the native
        /// instance object it holds.
        /// </summary>
        public new GranularBodyInstance instance()
        {
            GranularBodyInstance ret = new GranularBodyInstance(ixdedorSWIGPINVOKE.GranularBodyPtr_instance__SWIG_0(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The result is a view that does not own the object; a zero native pointer becomes null
        /// rather than a wrapper around nothing.
        /// </summary>
        public new GranularBodySemantics __deref__() {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtr___deref____SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new GranularBodySemantics(cPtr, false);
        }

        public ixdedor.Vec3 angularVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_angularVelocity__SWIG_0(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 oldAngularVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_oldAngularVelocity__SWIG_0(swigCPtr);
            return ret;
        }

        public ixdedor.Quat rotation() {
            Quat ret = ixdedorSWIGPINVOKE.GranularBodyPtr_rotation__SWIG_0(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 torque() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_torque__SWIG_0(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Wraps a native pointer to the inertia value without taking ownership, unlike getInertia,
        /// which returns the number itself.
        /// </summary>
        public SWIGTYPE_p_double inertia() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyPtr_inertia__SWIG_0(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Pointer counterpart of getInvInertia, again without ownership.
        /// </summary>
        public SWIGTYPE_p_double invInertia() {
            SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyPtr_invInertia__SWIG_0(swigCPtr), false);
            return ret;
        }

        public ixdedor.Vec3 getAngularVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getAngularVelocity(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 getOldAngularVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getOldAngularVelocity(swigCPtr);
            return ret;
        }

        public ixdedor.Quat getRotation() {
            Quat ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getRotation(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 getTorque() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getTorque(swigCPtr);
            return ret;
        }

        public double getInertia() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getInertia(swigCPtr);
            return ret;
        }

        public double getInvInertia() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getInvInertia(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Forwards only the time step. Together with integrateVelocity and integrate, any
        /// sequencing of these steps is left to the caller.
        /// </summary>
        public void integratePosition(double clock_timeStep) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_integratePosition(swigCPtr, clock_timeStep);
        }

        public void integrateVelocity(double clock_timeStep) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_integrateVelocity(swigCPtr, clock_timeStep);
        }

        public void setAngularVelocity(ixdedor.Vec3 angularVelocity) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setAngularVelocity(swigCPtr, angularVelocity);
        }

        public void setMass(double mass) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setMass(swigCPtr, mass);
        }

        public void setRadius(double radius) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setRadius(swigCPtr, radius);
        }

        public void setOldAngularVelocity(ixdedor.Vec3 value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setOldAngularVelocity(swigCPtr, value);
        }

        public void setRotation(ixdedor.Quat value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setRotation(swigCPtr, value);
        }

        public void setTorque(ixdedor.Vec3 value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setTorque(swigCPtr, value);
        }

        public void setInertia(double value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setInertia(swigCPtr, value);
        }

        public void setInvInertia(double value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setInvInertia(swigCPtr, value);
        }

        /// <summary>
        /// From here on, members declared new hide ParticlePtr's versions. Hiding is not
        /// overriding: the same call made through a ParticlePtr-typed reference reaches the base
        /// entry points and the base handle instead.
        /// </summary>
        public new SWIGTYPE_p_ixdedor__ParticleState getState() {
            // The state comes back as a pointer wrapper that does not own the native state.
            SWIGTYPE_p_ixdedor__ParticleState ret = new SWIGTYPE_p_ixdedor__ParticleState(ixdedorSWIGPINVOKE.GranularBodyPtr_getState(swigCPtr), false);
            return ret;
        }

        public new ixdedor.Vec3 getPosition() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getPosition(swigCPtr);
            return ret;
        }

        public new ixdedor.Vec3 getVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getVelocity(swigCPtr);
            return ret;
        }

        public new ixdedor.Vec3 getOldVelocity() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getOldVelocity(swigCPtr);
            return ret;
        }

        public new ixdedor.Vec3 getForce() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getForce(swigCPtr);
            return ret;
        }

        public new double getLife() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getLife(swigCPtr);
            return ret;
        }

        public new double getRadius() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getRadius(swigCPtr);
            return ret;
        }

        public new double getMass() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getMass(swigCPtr);
            return ret;
        }

        public new double getInvMass() {
            double ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getInvMass(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The Uuid wrapper is created without ownership (false), so disposing it leaves the native
        /// value alone.
        /// </summary>
        public new Uuid getMaterialUuid() {
            Uuid ret = new Uuid(ixdedorSWIGPINVOKE.GranularBodyPtr_getMaterialUuid(swigCPtr), false);
            return ret;
        }

        public new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
            SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.GranularBodyPtr_getCollisionGroupSet(swigCPtr), false);
            return ret;
        }

        public new byte getTier() {
            byte ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getTier(swigCPtr);
            return ret;
        }

        public new uint getCellIndex() {
            uint ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getCellIndex(swigCPtr);
            return ret;
        }

        public new ushort getCellSlot() {
            ushort ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getCellSlot(swigCPtr);
            return ret;
        }

        public new uint getOldCell() {
            uint ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getOldCell(swigCPtr);
            return ret;
        }

        public new uint getGeometryContactList() {
            uint ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getGeometryContactList(swigCPtr);
            return ret;
        }

        public new uint getSolveBodyIndex() {
            uint ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getSolveBodyIndex(swigCPtr);
            return ret;
        }

        public new SWIGTYPE_p_ixdedor__Physics__GraphNodePtr getGraphNode() {
            SWIGTYPE_p_ixdedor__Physics__GraphNodePtr ret = new SWIGTYPE_p_ixdedor__Physics__GraphNodePtr(ixdedorSWIGPINVOKE.GranularBodyPtr_getGraphNode(swigCPtr), false);
            return ret;
        }

        public new ixdedor.Vec4f getColor() {
            Vec4f ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getColor(swigCPtr);
            return ret;
        }

        public new ixdedor.Vec3 getGeometryContactVector() {
            Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyPtr_getGeometryContactVector(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Hides ParticlePtr.integrate so the step goes to the granular-body entry point with this
        /// type's handle.
        /// </summary>
        public new void integrate(double clock_timeStep) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_integrate(swigCPtr, clock_timeStep);
        }

        public new void setColor(ixdedor.Vec4f color) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setColor(swigCPtr, color);
        }

        public new void setPosition(ixdedor.Vec3 position) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setPosition(swigCPtr, position);
        }

        public new void setVelocity(ixdedor.Vec3 velocity) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setVelocity(swigCPtr, velocity);
        }

        /// <summary>
        /// getCPtr turns a null state into a zero handle. Any error the native side raises is
        /// surfaced by the pending-exception check that follows.
        /// </summary>
        public new void setState(SWIGTYPE_p_ixdedor__ParticleState value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setState(swigCPtr, SWIGTYPE_p_ixdedor__ParticleState.getCPtr(value));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public new void setOldVelocity(ixdedor.Vec3 value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setOldVelocity(swigCPtr, value);
        }

        public new void setForce(ixdedor.Vec3 value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setForce(swigCPtr, value);
        }

        public new void setLife(double value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setLife(swigCPtr, value);
        }

        public new void setInvMass(double value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setInvMass(swigCPtr, value);
        }

        /// <summary>
        /// Same pattern as setState: the Uuid handle is passed, and any native error is rethrown as
        /// a managed exception.
        /// </summary>
        public new void setMaterialUuid(ixdedor.Uuid value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setMaterialUuid(swigCPtr, Uuid.getCPtr(value));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reference-typed setters check the pending-exception slot; the setters above that take
        /// values or numbers do not.
        /// </summary>
        public new void setCollisionGroupSet(SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr.getCPtr(value));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public new void setTier(byte value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setTier(swigCPtr, value);
        }

        public new void setCellIndex(uint value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setCellIndex(swigCPtr, value);
        }

        public new void setCellSlot(ushort value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setCellSlot(swigCPtr, value);
        }

        public new void setOldCell(uint value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setOldCell(swigCPtr, value);
        }

        public new void setGeometryContactList(uint value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setGeometryContactList(swigCPtr, value);
        }

        public new void setSolveBodyIndex(uint value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setSolveBodyIndex(swigCPtr, value);
        }

        /// <summary>
        /// A null graph-node wrapper is passed as a zero handle; native errors surface through the
        /// check below.
        /// </summary>
        public new void setGraphNode(SWIGTYPE_p_ixdedor__Physics__GraphNodePtr value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setGraphNode(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GraphNodePtr.getCPtr(value));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public new void setGeometryContactVector(ixdedor.Vec3 value) {
            ixdedorSWIGPINVOKE.GranularBodyPtr_setGeometryContactVector(swigCPtr, value);
        }
    }
}
