/*
 * Wraps a native iterator over wire nodes and forwards its operations to ixdedorWireSWIGPINVOKE,
 * with the same handle, ownership and Dispose scheme as NodeRef. Wrappers for iterators returned
 * by Assign, next and prev are taken from an ObjectPool and repointed with ReconfigurePooledObject
 * instead of being constructed. ClearObjectForPool releases an owned native iterator and empties
 * the handle. ReturnToPool hands the wrapper back to the pool only if a handle was present. Node
 * access goes through NodeRef or WireNode wrappers that never own what they point to.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire
{
    public class RenderIterator : ixdedor.CSBase, ixdedor.IPoolable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public RenderIterator(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(RenderIterator obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~RenderIterator()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
 
        protected virtual void Dispose(bool disposing)
        {
            lock(this) {
                if (isReferencedClass())
                {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try
                        {
                            unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else
                {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        ixdedorWireSWIGPINVOKE.delete_RenderIterator(swigCPtr);
                    }
                }
            }
        }

        // SWIG pool management methods

        public static ixdedor.ObjectPool<RenderIterator> GetObjectPool()
        {
            // Every pooled RenderIterator wrapper is drawn from and returned to
            // ObjectPool<RenderIterator>.Instance.
            return ixdedor.ObjectPool<RenderIterator>.Instance;
        }

        public bool ClearObjectForPool()
        {
            // Reports whether a handle was present, not whether memory was owned. For example, a
            // non-owning wrapper with a live pointer still returns true.
            bool wasOwner = false;

            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        // An owned native iterator is deleted before the handle is cleared; one
                        // that is not owned is left for whoever owns it.
                        ixdedorWireSWIGPINVOKE.delete_RenderIterator(swigCPtr);
                    }
                    wasOwner = true;
                    // With a zero handle in place, a later Dispose or ClearObjectForPool does
                    // nothing for this wrapper.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
            return wasOwner;
        }

        public void ReturnToPool()
        {
            // A wrapper whose handle is already empty is not pooled, so calling ReturnToPool twice
            // adds it to the pool only once.
            if (!ClearObjectForPool())
                return;

            GetObjectPool().ReturnToPool(this);
        }

        public void ReconfigurePooledObject(IntPtr ptr, bool owner)
        {
            // Ownership is set here because ReconfigureSwigPointer changes only the pointer and
            // leaves swigCMemOwn as it was.
            swigCMemOwn = owner;
            ReconfigureSwigPointer(ptr);
        }

        // Native methods

        public RenderIterator(RenderIterator other) : this(ixdedorWireSWIGPINVOKE.new_RenderIterator(RenderIterator.getCPtr(other)), true) {
            // The native copy may leave a pending exception, which is rethrown after the owned
            // wrapper is set up.
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public RenderIterator Assign(RenderIterator other) {
            IntPtr cPtr = ixdedorWireSWIGPINVOKE.RenderIterator_Assign(swigCPtr, RenderIterator.getCPtr(other));
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
            RenderIterator ret = null;
            if (cPtr != IntPtr.Zero) {
                // A non-zero result is given a pooled wrapper marked as non-owner; a zero result
                // yields null.
                ret = GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        public NodeRef __ref__() {
            // Always returns a non-owning NodeRef, even for a zero pointer, while __deref__
            // returns null in that case.
            return new NodeRef(ixdedorWireSWIGPINVOKE.RenderIterator___ref__(swigCPtr), false);
        }

        public NodeRef __deref__() {
            IntPtr cPtr = ixdedorWireSWIGPINVOKE.RenderIterator___deref__(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new NodeRef(cPtr, false);
        }

        public bool EqualWith(RenderIterator other) {
            bool ret = ixdedorWireSWIGPINVOKE.RenderIterator_EqualWith(swigCPtr, RenderIterator.getCPtr(other));
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool NotEqualWith(RenderIterator other) {
            bool ret = ixdedorWireSWIGPINVOKE.RenderIterator_NotEqualWith(swigCPtr, RenderIterator.getCPtr(other));
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool equal(RenderIterator other) {
            bool ret = ixdedorWireSWIGPINVOKE.RenderIterator_equal(swigCPtr, RenderIterator.getCPtr(other));
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public RenderIterator next() {
            IntPtr cPtr = ixdedorWireSWIGPINVOKE.RenderIterator_next(swigCPtr);
            RenderIterator ret = null;
            if (cPtr != IntPtr.Zero) {
                ret = GetObjectPool().GetItem();
                // Unlike Assign, next and prev mark their pooled wrapper as owner, so the native
                // iterator they return is deleted when that wrapper is disposed or cleared for the
                // pool.
                ret.ReconfigurePooledObject(cPtr, true);
            }
            return ret;
        }

        public RenderIterator prev() {
            IntPtr cPtr = ixdedorWireSWIGPINVOKE.RenderIterator_prev(swigCPtr);
            RenderIterator ret = null;
            if (cPtr != IntPtr.Zero) {
                ret = GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, true);
            }
            return ret;
        }

        public WireNode get() {
            IntPtr cPtr = ixdedorWireSWIGPINVOKE.RenderIterator_get(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
        }

        public void inc() {
            // inc and dec return nothing, so any change happens to the native iterator behind this
            // wrapper, whereas next and prev hand back a separate pooled wrapper.
            ixdedorWireSWIGPINVOKE.RenderIterator_inc(swigCPtr);
        }

        public void dec() {
            ixdedorWireSWIGPINVOKE.RenderIterator_dec(swigCPtr);
        }

        public ixdedor.Vec3 getWorldPosition() {
            ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.RenderIterator_getWorldPosition(swigCPtr);
            return ret;
        }

        public bool LessThan(NodeRef rp)
        {
            // Compares against a NodeRef rather than another iterator; a null rp is passed as a
            // zero handle, and any native error is rethrown.
            bool ret = ixdedorWireSWIGPINVOKE.RenderIterator_LessThan(swigCPtr, NodeRef.getCPtr(rp));
            if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Not()
        {
            // Not and isValid return the native result directly, with no pending-exception check.
            return ixdedorWireSWIGPINVOKE.RenderIterator_Not(swigCPtr);
        }

        public bool isValid()
        {
            return ixdedorWireSWIGPINVOKE.RenderIterator_isValid(swigCPtr);
        }
    }
}
