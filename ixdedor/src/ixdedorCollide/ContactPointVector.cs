/*
 * Wraps a native array of contact points, deriving from AbstractArray and keeping its own typed
 * handle beside the upcast base pointer. The element accessors at, front, back, begin and end take
 * ContactPoint wrappers from ContactPoint's pool and mark them non-owning, so recycling them
 * deletes nothing. The vector can be built empty, from a data buffer, from either of two native
 * vector types, or from a raw ContactPoint buffer through raw. It is recycled through
 * ObjectPool<ContactPointVector>. commitResult sends a count and a raw pointer, with an optional
 * sort index, to native code.
 */
using System;

namespace ixdedorCollide
{
    public class ContactPointVector : ixdedorData.AbstractArray, ixdedor.IPoolable {
        /// <summary>
        /// Typed handle used by all native calls; ClearObjectForPool resets it to zero.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public ContactPointVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.ContactPointVector_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the typed handle, or a zero handle for null.
        /// </summary>
        public new static System.Runtime.InteropServices.HandleRef getCPtr(ContactPointVector obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Updates both levels so AbstractArray members see the same native array.
        /// </summary>
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.ContactPointVector_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Referenced vectors go through unreference and others through
                // delete_ContactPointVector; in both cases ownership is cleared first, so the
                // release happens once.
                if (this.isReferencedClass()) {
                    if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                        this.swigCMemOwn = false;
                        try {
                            this.unreference();
                        } catch (global::System.AccessViolationException) {
                        }
                    }
                } else {
                    if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                        this.swigCMemOwn = false;
                        ixdedorCollideSWIGPINVOKE.delete_ContactPointVector(swigCPtr);
                    }
                }
                base.Dispose(disposing);
            }
        }

        public static new ixdedor.ObjectPool<ContactPointVector> GetObjectPool() {
            return ixdedor.ObjectPool<ContactPointVector>.Instance;
        }

        /// <summary>
        /// An owning wrapper deletes its native array here, with no isReferencedClass check, and
        /// the handle is then zeroed.
        /// </summary>
        public new bool ClearObjectForPool() {
            bool cleared = false ;
            lock(this) {
                if (this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        ixdedorCollideSWIGPINVOKE.delete_ContactPointVector(swigCPtr);
                    }
                    cleared = true;
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
            return cleared;
        }

        public new void ReturnToPool() {
            // Pooling only after a successful clear means a second call sees a zero handle and
            // does nothing.
            if (ClearObjectForPool())
                GetObjectPool().ReturnToPool(this);
        }

        public new void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
            swigCMemOwn = owner ;
            ReconfigureSwigPointer(ptr);
        }

        /// <summary>
        /// Wraps an existing ContactPoint buffer of size elements in a pooled wrapper marked as
        /// owner, so clearing it later calls delete_ContactPointVector; a zero pointer gives null.
        /// </summary>
        public static ContactPointVector raw(ContactPoint buffer, uint size) {
            global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_raw__SWIG_0(ContactPoint.getCPtr(buffer), size);
            ContactPointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : GetObjectPool().GetItem();
            if (ret != null)
                ret.ReconfigurePooledObject(cPtr, true);
            return ret;
        }

      public ContactPointVector() : this(ixdedorCollideSWIGPINVOKE.new_ContactPointVector__SWIG_0(), true) {
      }

      public ContactPointVector(ixdedorData.Buffer buffer) : this(ixdedorCollideSWIGPINVOKE.new_ContactPointVector__SWIG_1(ixdedorData.Buffer.getCPtr(buffer)), true) {
      }

      public ContactPointVector(SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t vec) : this(ixdedorCollideSWIGPINVOKE.new_ContactPointVector__SWIG_2(SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t.getCPtr(vec)), true) {
      // The native constructor may record an error instead of throwing; it is rethrown here after
      // the wrapper has been built with ownership set.
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public ContactPointVector(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t vec) : this(ixdedorCollideSWIGPINVOKE.new_ContactPointVector__SWIG_3(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t.getCPtr(vec)), true) {
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public ixdedorCollide.ContactPoint back() {
        global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_back__SWIG_0(swigCPtr);
        // Element wrappers are borrowed with owner false, so returning one to ContactPoint's pool
        // does not delete the element; a zero pointer gives null.
        ixdedorCollide.ContactPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.ContactPoint.GetObjectPool().GetItem();
        if (ret != null)
          ret.ReconfigurePooledObject(cPtr, false);
        return ret;
      }

      public ixdedorCollide.ContactPoint front() {
        global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_front__SWIG_0(swigCPtr);
        ixdedorCollide.ContactPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.ContactPoint.GetObjectPool().GetItem();
        if (ret != null)
          ret.ReconfigurePooledObject(cPtr, false);
        return ret;
      }

      public ixdedorCollide.ContactPoint at(uint index) {
        // The managed side does not check index; it is passed straight to native code.
        global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_at__SWIG_0(swigCPtr, index);
        ixdedorCollide.ContactPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.ContactPoint.GetObjectPool().GetItem();
        if (ret != null)
          ret.ReconfigurePooledObject(cPtr, false);
        return ret;
      }

      public ixdedorCollide.ContactPoint begin() {
        // begin and end each return a single ContactPoint wrapper, built the same non-owning way.
        global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_begin(swigCPtr);
        ixdedorCollide.ContactPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.ContactPoint.GetObjectPool().GetItem();
        if (ret != null)
          ret.ReconfigurePooledObject(cPtr, false);
        return ret;
      }

      public ixdedorCollide.ContactPoint end() {
        global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ContactPointVector_end(swigCPtr);
        ixdedorCollide.ContactPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.ContactPoint.GetObjectPool().GetItem();
        if (ret != null)
          ret.ReconfigurePooledObject(cPtr, false);
        return ret;
      }

      /// <summary>
      /// localResult is a raw pointer passed through as is, and the returned count comes from
      /// native code.
      /// </summary>
      public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
        uint ret = ixdedorCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
        return ret;
      }

      /// <summary>
      /// Same call without a sort index.
      /// </summary>
      public uint commitResult(uint numElements, IntPtr localResult) {
        uint ret = ixdedorCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_1(swigCPtr, numElements, localResult);
        return ret;
      }

      /// <summary>
      /// Read once from native code during type initialization and fixed after that.
      /// </summary>
      public static readonly bool IsScalar = ixdedorCollideSWIGPINVOKE.ContactPointVector_IsScalar_get();
    }
}
