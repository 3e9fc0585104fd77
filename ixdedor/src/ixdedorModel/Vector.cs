/*
 * Wraps a native sized container that can be created empty or with an element count, and reads or
 * changes its size through ixdedorModelSWIGPINVOKE. swigCMemOwn tracks ownership: both public
 * sizing constructors take ownership. Dispose, whether called directly or by the finalizer, then
 * calls either unreference or delete_Vector, depending on isReferencedClass.
 */
namespace ixdedorModel {
    public class Vector : ixdedor.CSBase, System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// True while this wrapper must release the native object; Dispose clears it before
        /// releasing, so the release happens once.
        /// </summary>
        protected bool swigCMemOwn;

        public Vector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Vector obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~Vector() {
            // Finalizer path: Dispose(false) still releases an owned native object when Dispose
            // was never called.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Once disposal has been done explicitly, the finalizer has nothing left to do and is
            // skipped.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass() == true) {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch (System.AccessViolationException e) {
                        }
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // Objects that are not reference counted are deleted outright.
                        ixdedorModelSWIGPINVOKE.delete_Vector(swigCPtr);
                    }
                }
            }
        }

        public Vector() : this(ixdedorModelSWIGPINVOKE.new_Vector__SWIG_0(), true) {
        }

        public Vector(ulong size) : this(ixdedorModelSWIGPINVOKE.new_Vector__SWIG_1(size), true) {
        }

        public ulong size() {
            return ixdedorModelSWIGPINVOKE.Vector_size(swigCPtr);
        }

        public void resize(ulong size) {
            ixdedorModelSWIGPINVOKE.Vector_resize(swigCPtr, size);
        }
    }
}
