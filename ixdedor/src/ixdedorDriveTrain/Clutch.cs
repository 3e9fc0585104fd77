/*
 * Exposes a native clutch connector to C#: each method passes the wrapped native pointer to a
 * static entry point on ixdedorDriveTrainSWIGPINVOKE and returns that call's result unchanged. The
 * wrapper keeps its own clutch pointer for clutch calls, while the base RotationalConnector gets
 * an upcast pointer for inherited calls, so both must always refer to the same native object.
 * Efficiency, torque transfer constant and forced compliance are set and read on the native
 * object. calculateComplianceAndDamping hands compliance and damping back to the caller through
 * ref arguments.
 */
namespace ixdedorDriveTrain {
    public class Clutch : ixdedorPowerLine.RotationalConnector {
        /// <summary>
        /// Native pointer to the clutch itself, kept apart from the base class's upcast pointer.
        /// Wrapping it in HandleRef keeps this wrapper reachable by the garbage collector until
        /// each native call that receives it returns.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Adopts an existing native object; cMemoryOwn says whether disposing this wrapper should
        /// release it. The base receives the pointer converted by Clutch_SWIGUpcast, not cPtr
        /// itself, while swigCPtr keeps the unconverted one.
        /// </summary>
        public Clutch(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.Clutch_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        /// <summary>
        /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead
        /// of this line throwing a NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Clutch obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        /// <summary>
        /// Replaces this class's pointer and the base's upcast pointer in one step, so the two
        /// handles never point at different objects.
        /// </summary>
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.Clutch_SWIGUpcast(cPtr)); }
        /// <summary>
        /// Holds a lock on this object and clears swigCMemOwn before releasing, so a second Dispose
        /// finds no ownership and does nothing more here. A reference-counted object is released
        /// through unreference, and an access violation from that call is swallowed. Otherwise an
        /// owned, non-null object makes this throw MethodAccessException, and base.Dispose is then
        /// never reached.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        /// <summary>
        /// Creates a new native clutch with its native defaults, and this wrapper owns it.
        /// </summary>
        public Clutch() : this(ixdedorDriveTrainSWIGPINVOKE.new_Clutch__SWIG_0(), true) {
        }

        /// <summary>
        /// Creates a new native clutch with the given efficiency, and this wrapper owns it. The
        /// value is passed on without any check here.
        /// </summary>
        public Clutch(double efficiency) : this(ixdedorDriveTrainSWIGPINVOKE.new_Clutch__SWIG_1(efficiency), true) {
        }

        public void setEfficiency(double efficiency) {
          ixdedorDriveTrainSWIGPINVOKE.Clutch_setEfficiency(swigCPtr, efficiency);
        }

        public double getEfficiency() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_getEfficiency(swigCPtr);
          return ret;
        }

        public void setTorqueTransferConstant(double constant) {
          ixdedorDriveTrainSWIGPINVOKE.Clutch_setTorqueTransferConstant(swigCPtr, constant);
        }

        public double getTorqueTransferConstant() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_getTorqueTransferConstant(swigCPtr);
          return ret;
        }

        public void setForcedCompliance(double compliance) {
          ixdedorDriveTrainSWIGPINVOKE.Clutch_setForcedCompliance(swigCPtr, compliance);
        }

        public double getForcedCompliance() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_getForcedCompliance(swigCPtr);
          return ret;
        }

        /// <summary>
        /// The result comes straight from the native side for the given limitTorque. Nothing here
        /// validates the argument or the returned value.
        /// </summary>
        public double calculateCompliance(double limitTorque) {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_calculateCompliance(swigCPtr, limitTorque);
          return ret;
        }

        public double calculateLimitTorque() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_calculateLimitTorque(swigCPtr);
          return ret;
        }

        public bool getUseForcedCompliance() {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_getUseForcedCompliance(swigCPtr);
          return ret;
        }

        /// <summary>
        /// compliance and damping go by reference so the native side can write both back into the
        /// caller's variables. The returned integer is cast to VariableType without a range check.
        /// </summary>
        public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
          ixdedor.RegularizationParameters.VariableType ret = (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.Clutch_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
          return ret;
        }

        /// <summary>
        /// The simulation crosses as its native handle from getCPtr. A null simulation is therefore
        /// sent as a zero pointer, not rejected in C#.
        /// </summary>
        public override bool addNotification(ixdedorSDK.Simulation simulation) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Clutch_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
          return ret;
        }

}
}
