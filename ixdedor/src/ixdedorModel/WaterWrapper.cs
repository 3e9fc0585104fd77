/*
 * Wraps a native water object that answers questions about world points (height from surface and
 * velocity), reports a density and has a validity check. It derives from ixdedor.Referenced and
 * keeps its own pointer alongside the upcast pointer held by the base; ReconfigureSwigPointer
 * updates both together. Dispose releases reference-counted objects with unreference and then
 * hands over to base.Dispose.
 */
namespace ixdedorModel {
    public class WaterWrapper : ixdedor.Referenced {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public WaterWrapper(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WaterWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(WaterWrapper obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Keeps the base's upcast pointer in step with swigCPtr.
            base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WaterWrapper_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass() == true) {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            // unreference releases a reference-counted object; an
                            // AccessViolationException thrown there is caught so that base.Dispose
                            // still runs.
                            unreference();
                        } catch (System.AccessViolationException e) {
                        }
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // Throws after giving up ownership, so base.Dispose below is not reached
                        // on this path.
                        throw new System.MethodAccessException("C++ destructor does not have public access");
                    }
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a native water object owned by this wrapper.
        /// </summary>
        public WaterWrapper() : this(ixdedorModelSWIGPINVOKE.new_WaterWrapper(), true) {
        }

        public virtual double findHeightFromSurface(ixdedor.Vec3 worldPoint, ixdedor.Vec3 upVector, double t) {
            // worldPoint, upVector and t are passed through unchanged, and the native result is
            // returned as is.
            return ixdedorModelSWIGPINVOKE.WaterWrapper_findHeightFromSurface(swigCPtr, worldPoint, upVector, t);
        }

        public virtual bool isValid() {
            return ixdedorModelSWIGPINVOKE.WaterWrapper_isValid(swigCPtr);
        }

        public virtual double getDensity() {
            return ixdedorModelSWIGPINVOKE.WaterWrapper_getDensity(swigCPtr);
        }

        public virtual ixdedor.Vec3 getVelocity(ixdedor.Vec3 worldPoint) {
            return ixdedorModelSWIGPINVOKE.WaterWrapper_getVelocity(swigCPtr, worldPoint);
        }
    }
}
