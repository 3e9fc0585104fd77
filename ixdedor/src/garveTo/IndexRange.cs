/*
 * Wraps a native index range object behind a managed handle so C# code can create, query, compare
 * and shift ranges. Every method forwards swigCPtr to a garveToSWIGPINVOKE entry point. The
 * swigCMemOwn flag decides whether Dispose releases the native object or leaves it to another
 * owner. Methods that take another IndexRange pass its handle through getCPtr, then rethrow any
 * exception the native call left pending.
 */
namespace garveTo
{
    public class IndexRange : ixdedor.CSBase, global::System.IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable and
        /// cannot be finalized while a P/Invoke call using the handle is running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native object. It is cleared before the release,
        /// so a second Dispose, or the finalizer after an explicit Dispose, does nothing.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// With cMemoryOwn true, Dispose releases the native object. With false, the object is left
        /// alive, as for the wrappers PlusAssign and MinusAssign return.
        /// </summary>
        public IndexRange(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
        /// this method throwing.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(IndexRange obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Only the pointer is replaced; swigCMemOwn keeps its value, so the new pointer inherits
        /// the old ownership state.
        /// </summary>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~IndexRange() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking the instance makes the check and clearing of swigCMemOwn atomic, so the
            // native object is released at most once.
            lock(this) {
                // Referenced classes are released through unreference() instead of
                // delete_IndexRange.
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                            // ignore, since for referenced classes, this is expected to happen if the swigCPtr has been modified
                        }
                    }
                }
                else {
                    // A zero handle means there is nothing to delete, so only an owned, non-null
                    // pointer reaches delete_IndexRange.
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        garveToSWIGPINVOKE.delete_IndexRange(swigCPtr);
                    }
                }
            }
        }

        /// <summary>
        /// Allocates a new native range that this wrapper owns.
        /// </summary>
        public IndexRange() : this(garveToSWIGPINVOKE.new_IndexRange__SWIG_0(), true) {
        }

        /// <summary>
        /// Owning wrapper around a native range built from start and end.
        /// </summary>
        public IndexRange(ulong start, ulong end) : this(garveToSWIGPINVOKE.new_IndexRange__SWIG_1(start, end), true) {
        }

        public void set(ulong begin, ulong end) {
            garveToSWIGPINVOKE.IndexRange_set(swigCPtr, begin, end);
        }

        public ulong size() {
            ulong ret = garveToSWIGPINVOKE.IndexRange_size(swigCPtr);
            return ret;
        }

        public bool empty() {
            bool ret = garveToSWIGPINVOKE.IndexRange_empty(swigCPtr);
            return ret;
        }

        public bool contains(ulong index) {
            bool ret = garveToSWIGPINVOKE.IndexRange_contains(swigCPtr, index);
            return ret;
        }

        public bool hasOverlap(IndexRange other) {
            bool ret = garveToSWIGPINVOKE.IndexRange_hasOverlap(swigCPtr, IndexRange.getCPtr(other));
            // An exception recorded during the native call stays pending until this check, which
            // rethrows it before the result is returned.
            if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void clamp(IndexRange other) {
            garveToSWIGPINVOKE.IndexRange_clamp(swigCPtr, IndexRange.getCPtr(other));
            if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool valid() {
            bool ret = garveToSWIGPINVOKE.IndexRange_valid(swigCPtr);
            return ret;
        }

        public bool EqualWith(IndexRange other) {
            bool ret = garveToSWIGPINVOKE.IndexRange_EqualWith(swigCPtr, IndexRange.getCPtr(other));
            if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool NotEqualWith(IndexRange other) {
            bool ret = garveToSWIGPINVOKE.IndexRange_NotEqualWith(swigCPtr, IndexRange.getCPtr(other));
            if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IndexRange Plus(ulong rhs) {
            // Plus returns an owning wrapper, so its new native range is freed when that wrapper
            // is disposed or finalized.
            IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRange_Plus(swigCPtr, rhs), true);
            return ret;
        }

        public IndexRange PlusAssign(ulong rhs) {
            // The returned wrapper does not own its pointer. Disposing it frees nothing, and it is
            // usable only while the native object it points at exists.
            IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRange_PlusAssign(swigCPtr, rhs), false);
            return ret;
        }

        public IndexRange Minus(ulong rhs) {
            // Like Plus, the result owns its native range.
            IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRange_Minus(swigCPtr, rhs), true);
            return ret;
        }

        public IndexRange MinusAssign(ulong rhs) {
            // Like PlusAssign, the result is non-owning.
            IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRange_MinusAssign(swigCPtr, rhs), false);
            return ret;
        }

    }

}
