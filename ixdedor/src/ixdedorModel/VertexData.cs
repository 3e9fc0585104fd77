/*
 * Exposes one native per-vertex record: world position, velocity, velocity of the surrounding
 * medium, height from surface and pressure. Each is a property whose get and set go straight to
 * the native field, and nothing is cached on the managed side. Every read or write is therefore
 * its own native call and reflects what native code has stored. The surface tests are answered
 * natively. Lifetime follows an ownership flag with a finalizer and Dispose, and objects that are
 * not reference counted are deleted with delete_VertexData.
 */
namespace ixdedorModel {
    public class VertexData : ixdedor.CSBase, System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// True while this wrapper must release the native record; only the wrapper that owns it
        /// frees it.
        /// </summary>
        protected bool swigCMemOwn;

        public VertexData(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(VertexData obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~VertexData() {
            // Runs only if Dispose was not called, since Dispose suppresses finalization.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass() == true) {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        // Ownership is cleared first, so a later finalizer run finds nothing to
                        // release.
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch (System.AccessViolationException e) {
                        }
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // Records that are not reference counted are deleted directly.
                        ixdedorModelSWIGPINVOKE.delete_VertexData(swigCPtr);
                    }
                }
            }
        }

        public bool isBelowSurface() {
            return ixdedorModelSWIGPINVOKE.VertexData_isBelowSurface(swigCPtr);
        }

        /// <summary>
        /// threshold is passed straight to native code; the parameterless overload calls a separate
        /// native function and does not supply a value here.
        /// </summary>
        public bool isOnSurface(double threshold) {
            return ixdedorModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_0(swigCPtr, threshold);
        }

        public bool isOnSurface() {
            return ixdedorModelSWIGPINVOKE.VertexData_isOnSurface__SWIG_1(swigCPtr);
        }

        public ixdedor.Vec3 worldPosition {
            set {
                ixdedorModelSWIGPINVOKE.VertexData_worldPosition_set(swigCPtr, value);
            } 
            get {
                return ixdedorModelSWIGPINVOKE.VertexData_worldPosition_get(swigCPtr);
            } 
        }
    
        public ixdedor.Vec3 worldVelocity {
            set {
                ixdedorModelSWIGPINVOKE.VertexData_worldVelocity_set(swigCPtr, value);
            } 
            get {
                return ixdedorModelSWIGPINVOKE.VertexData_worldVelocity_get(swigCPtr);
            } 
        }
    
        public ixdedor.Vec3 worldVelocityOfMedium {
            set {
                ixdedorModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_set(swigCPtr, value);
            } 
            get {
                return ixdedorModelSWIGPINVOKE.VertexData_worldVelocityOfMedium_get(swigCPtr);
            } 
        }
    
        /// <summary>
        /// Assigning this writes the native field at once, just like the vector properties above.
        /// </summary>
        public double heightFromSurface {
            set {
                ixdedorModelSWIGPINVOKE.VertexData_heightFromSurface_set(swigCPtr, value);
            } 
            get {
                return ixdedorModelSWIGPINVOKE.VertexData_heightFromSurface_get(swigCPtr);
            } 
        }
    
        public double pressure {
            set {
                ixdedorModelSWIGPINVOKE.VertexData_pressure_set(swigCPtr, value);
            } 
            get {
                return ixdedorModelSWIGPINVOKE.VertexData_pressure_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a new native record owned by this wrapper.
        /// </summary>
        public VertexData() : this(ixdedorModelSWIGPINVOKE.new_VertexData(), true) {
        }
    }
}
