/*
 * Wraps a native viscous drag algorithm. updateInteraction takes per-object data and a triangle
 * container, and calculate produces force and torque for one triangle plus object data. Both calls
 * check SWIGPendingException when they return, so an error raised during the native call surfaces
 * as a managed exception at the call site. Dispose cannot delete the native object directly, so an
 * owned instance that is not reference counted makes Dispose throw.
 */
namespace ixdedorModel {
    public class ViscousDragForceAlgorithm : ixdedor.CSBase, System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// True while this wrapper must release the native object.
        /// </summary>
        protected bool swigCMemOwn;

        public ViscousDragForceAlgorithm(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ViscousDragForceAlgorithm obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~ViscousDragForceAlgorithm() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Once disposal has been done explicitly, the finalizer is skipped.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass() == true) {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            // Reference-counted objects are released with unreference; an
                            // AccessViolationException thrown there is caught and ignored.
                            unreference();
                        } catch (System.AccessViolationException e) {
                        }
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // An owned object that is not reference counted cannot be deleted here, so
                        // Dispose throws after giving up ownership.
                        throw new System.MethodAccessException("C++ destructor does not have public access");
                    }
                }
            }
        }

        /// <summary>
        /// The new native object is owned, so disposing it ends in one of the two branches above,
        /// depending on isReferencedClass.
        /// </summary>
        public ViscousDragForceAlgorithm() : this(ixdedorModelSWIGPINVOKE.new_ViscousDragForceAlgorithm(), true) {
        }

        public virtual void updateInteraction(ixdedorModel.WindAndWaterController.ObjectData objectData, ixdedorModel.SWIGTYPE_p_GlobalTriangleData__Container container) {
          // Null arguments become zero handles through getCPtr.
          ixdedorModelSWIGPINVOKE.ViscousDragForceAlgorithm_updateInteraction(swigCPtr, ixdedorModel.WindAndWaterController.ObjectData.getCPtr(objectData), ixdedorModel.SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
          // Exceptions from native code are stored rather than thrown across the boundary, and are
          // rethrown here.
          if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void calculate(ixdedorModel.TriangleData tData, ixdedorModel.WindAndWaterController.ObjectData objectData, ref ixdedor.Vec3 force, ref ixdedor.Vec3 torque) {
          // force and torque are passed by ref, so the native call can read and replace the
          // caller's values.
          ixdedorModelSWIGPINVOKE.ViscousDragForceAlgorithm_calculate(swigCPtr, ixdedorModel.TriangleData.getCPtr(tData), ixdedorModel.WindAndWaterController.ObjectData.getCPtr(objectData), ref force, ref torque);
          if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
