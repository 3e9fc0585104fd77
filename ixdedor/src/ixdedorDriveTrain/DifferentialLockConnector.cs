/*
 * Wraps a native rotational connector for a differential lock. Apart from ownership handling, it
 * offers merge, which passes another connector of the same type to the native side and returns its
 * bool, and initConstraint, which overrides the base method, so calls through a
 * RotationalConnector reference reach this native entry point.
 */
namespace ixdedorDriveTrain {
    public class DifferentialLockConnector : ixdedorPowerLine.RotationalConnector {
        /// <summary>
        /// Native pointer of this type, kept beside the base's upcast pointer to the same object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base receives the pointer after DifferentialLockConnector_SWIGUpcast. cMemoryOwn
        /// decides whether Dispose releases the native object.
        /// </summary>
        public DifferentialLockConnector(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        public static System.Runtime.InteropServices.HandleRef getCPtr(DifferentialLockConnector obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr)); }
        /// <summary>
        /// Ownership is cleared under the lock before release. A non-reference-counted owned object
        /// throws before base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        public DifferentialLockConnector() : this(ixdedorDriveTrainSWIGPINVOKE.new_DifferentialLockConnector(), true) {
        }

        /// <summary>
        /// other is converted with getCPtr, so a null other is sent as a zero pointer. The native
        /// bool is returned unchanged.
        /// </summary>
        public bool merge(DifferentialLockConnector other) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.DifferentialLockConnector_merge(swigCPtr, getCPtr(other));
          return ret;
        }

        public override void initConstraint() {
          ixdedorDriveTrainSWIGPINVOKE.DifferentialLockConnector_initConstraint(swigCPtr);
        }

}
}
