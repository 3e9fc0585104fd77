/*
 * Wraps a native array of granular-body handles on top of the AbstractArray base, keeping its own
 * handle beside the base's upcast one. The front, back, at, begin and end accessors each take a
 * wrapper from the GranularBodyPtr pool. They point it at the native element without ownership, so
 * releasing elements stays with the array. The constructors and raw create owning wrappers.
 * commitResult forwards counts and a raw buffer pointer to the native side.
 */
using System;
using System.Runtime.InteropServices;
namespace ixdedor {
    public class GranularBodyPtrArray : ixdedorData.AbstractArray {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the upcast pointer; this class keeps the unconverted one for its own entry
        /// points.
        /// </summary>
        public GranularBodyPtrArray(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularBodyPtrArray_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(GranularBodyPtrArray obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularBodyPtrArray_SWIGUpcast(cPtr));
        }

        /// <summary>
        /// Same release rules as GranularBodyPtr.Dispose. A reference-counted array is
        /// unreferenced, any other is deleted. The ownership flag is cleared first under the lock,
        /// so a second call releases nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this) {
                if (isReferencedClass()) {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            // An access violation during unreference is ignored so the base still
                            // disposes.
                            unreference();
                        } catch (System.AccessViolationException) {}
                    }
                } else {
                    if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        ixdedorSWIGPINVOKE.delete_GranularBodyPtrArray(swigCPtr);
                    }
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds an owning array wrapper from a buffer wrapper and an element count; a null buffer
        /// is passed as a zero handle.
        /// </summary>
        public static GranularBodyPtrArray raw(GranularBodyPtr buffer, uint size) {
            return new GranularBodyPtrArray(ixdedorSWIGPINVOKE.GranularBodyPtrArray_raw__SWIG_0(GranularBodyPtr.getCPtr(buffer), size), true);
        }

        public GranularBodyPtrArray() : this(ixdedorSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_0(), true) {
        }

        public GranularBodyPtrArray(ixdedorData.Buffer buffer) : this(ixdedorSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_1(ixdedorData.Buffer.getCPtr(buffer)), true) {
        }

        /// <summary>
        /// Both vector constructors check the pending-exception slot after construction, so a
        /// native failure surfaces as a managed exception.
        /// </summary>
        public GranularBodyPtrArray(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t vec) : this(ixdedorSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_2(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t.getCPtr(vec)), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public GranularBodyPtrArray(GranularBodyPtrVector vec) : this(ixdedorSWIGPINVOKE.new_GranularBodyPtrArray__SWIG_3(GranularBodyPtrVector.getCPtr(vec)), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call takes a fresh pooled wrapper; a zero native pointer yields null. Returning the
        /// wrapper with ReturnToPool zeroes its handle without deleting the element, because it
        /// never owned it.
        /// </summary>
        public GranularBodyPtr back() {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtrArray_back__SWIG_0(swigCPtr);
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        public GranularBodyPtr front() {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtrArray_front__SWIG_0(swigCPtr);
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// The index is passed unchanged to the native side, and there is no pending-exception
        /// check on this path.
        /// </summary>
        public new GranularBodyPtr at(uint index) {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtrArray_at__SWIG_0(swigCPtr, index);
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// begin and end follow the same pooled, non-owning pattern as at, so every call hands out
        /// a distinct wrapper object.
        /// </summary>
        public new GranularBodyPtr begin() {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtrArray_begin(swigCPtr);
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        public new GranularBodyPtr end() {
            global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyPtrArray_end(swigCPtr);
            GranularBodyPtr ret = null;
            if(cPtr != IntPtr.Zero) {
                ret = GranularBodyPtr.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// localResult is a raw pointer passed through untouched. The overload without sortIndex
        /// calls a separate native entry point rather than supplying a default.
        /// </summary>
        public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
            return ixdedorSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
        }

        public uint commitResult(uint numElements, IntPtr localResult) {
            return ixdedorSWIGPINVOKE.GranularBodyPtrArray_commitResult__SWIG_1(swigCPtr, numElements, localResult);
        }
        /// <summary>
        /// Read once from the native side when the type is initialized; it hides the base class's
        /// IsScalar.
        /// </summary>
        public new static readonly bool IsScalar = ixdedorSWIGPINVOKE.GranularBodyPtrArray_IsScalar_get();
    }
}
