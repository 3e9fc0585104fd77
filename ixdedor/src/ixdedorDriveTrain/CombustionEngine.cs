/*
 * Wraps a native combustion engine unit created from a displacement volume. Each setter forwards
 * to the native object and returns the native bool as is, and each getter reads the current native
 * value, including RPM, inlet pressure and output torque, which have no setter. preUpdate passes
 * the time step on. store and restore move state through a StorageStream and, unlike the other
 * calls, rethrow any exception the native side left pending.
 */
namespace ixdedorDriveTrain {
    public class CombustionEngine : ixdedorPowerLine.RotationalUnit {
        /// <summary>
        /// Engine-specific native pointer. The RotationalUnit base holds the upcast form of the
        /// same object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Wraps an existing native engine. The base gets the pointer after
        /// CombustionEngine_SWIGUpcast, and swigCPtr keeps the original.
        /// </summary>
        public CombustionEngine(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        /// <summary>
        /// A null argument yields a zero handle instead of an exception.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(CombustionEngine obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        /// <summary>
        /// Both handles change together, keeping the engine pointer and the base pointer on the
        /// same object.
        /// </summary>
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_SWIGUpcast(cPtr)); }
        /// <summary>
        /// Ownership is cleared under the lock before the object is released, so repeated disposal
        /// releases nothing twice. A non-reference-counted owned object throws
        /// MethodAccessException before base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        /// <summary>
        /// The only public constructor that creates a new native engine. The wrapper owns it, and
        /// displacementVolume is passed through unchecked.
        /// </summary>
        public CombustionEngine(double displacementVolume) : this(ixdedorDriveTrainSWIGPINVOKE.new_CombustionEngine(displacementVolume), true) {
        }

        public double getRPM() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getRPM(swigCPtr);
          return ret;
        }

        public double getInletPressure() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getInletPressure(swigCPtr);
          return ret;
        }

        public double getDisplacementVolume() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getDisplacementVolume(swigCPtr);
          return ret;
        }

        /// <summary>
        /// The caller gets the native setter's bool unchanged. No exception is raised here when it
        /// is false.
        /// </summary>
        public bool setThrottle(double throttle) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setThrottle(swigCPtr, throttle);
          return ret;
        }

        public double getThrottle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getThrottle(swigCPtr);
          return ret;
        }

        public bool setThrottleAngle(double throttleAngle) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setThrottleAngle(swigCPtr, throttleAngle);
          return ret;
        }

        public double getThrottleAngle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getThrottleAngle(swigCPtr);
          return ret;
        }

        public bool setIdleThrottleAngle(double throttleAngle) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setIdleThrottleAngle(swigCPtr, throttleAngle);
          return ret;
        }

        public double getIdleThrottleAngle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getIdleThrottleAngle(swigCPtr);
          return ret;
        }

        public bool setMaxThrottleAngle(double throttleAngle) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setMaxThrottleAngle(swigCPtr, throttleAngle);
          return ret;
        }

        public double getMaxThrottleAngle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getMaxThrottleAngle(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Sets both ends of the range in one native call, with min before max. No ordering check
        /// is made in C#.
        /// </summary>
        public bool setThrottleAngleRange(double min, double max) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setThrottleAngleRange(swigCPtr, min, max);
          return ret;
        }

        public bool setThrottleBore(double throttleBore) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setThrottleBore(swigCPtr, throttleBore);
          return ret;
        }

        public double getThrottleBore() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getThrottleBore(swigCPtr);
          return ret;
        }

        /// <summary>
        /// The count is passed as a double, matching the native signature, so fractional values
        /// reach the native side unchanged.
        /// </summary>
        public bool setNrRevolutionsPerCycle(double nrRevolutionsPerCycle) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setNrRevolutionsPerCycle(swigCPtr, nrRevolutionsPerCycle);
          return ret;
        }

        public double getNrRevolutionsPerCycle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getNrRevolutionsPerCycle(swigCPtr);
          return ret;
        }

        public double getOutputTorque() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getOutputTorque(swigCPtr);
          return ret;
        }

        public bool setVolumetricEfficiency(double volumetricEfficiency) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setVolumetricEfficiency(swigCPtr, volumetricEfficiency);
          return ret;
        }

        public double getVolumetricEfficiency() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getVolumetricEfficiency(swigCPtr);
          return ret;
        }

        public bool setDischargeCoefficient(double dischargeCoefficient) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setDischargeCoefficient(swigCPtr, dischargeCoefficient);
          return ret;
        }

        public double getDischargeCoefficient() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getDischargeCoefficient(swigCPtr);
          return ret;
        }

        public bool setInletVolume(double inletVolume) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setInletVolume(swigCPtr, inletVolume);
          return ret;
        }

        public double getInletVolume() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getInletVolume(swigCPtr);
          return ret;
        }

        /// <summary>
        /// substeps is a double here too, not an integer. Any rounding is left to the native side.
        /// </summary>
        public bool setSubsteps(double substeps) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setSubsteps(swigCPtr, substeps);
          return ret;
        }

        public double getSubsteps() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getSubsteps(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Unlike the other setters, this returns nothing, so there is no status to check.
        /// </summary>
        public void setEnable(bool enable) {
          ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_setEnable(swigCPtr, enable);
        }

        public bool getEnable() {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_getEnable(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Forwards the step length to the native update. No pending-exception check follows,
        /// unlike store and restore.
        /// </summary>
        public override bool preUpdate(double timeStep) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_preUpdate(swigCPtr, timeStep);
          return ret;
        }

        /// <summary>
        /// After the native call, any exception the native side queued is rethrown here. The bool
        /// is returned only when nothing is pending.
        /// </summary>
        public override bool store(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads state back through the stream's native handle. The same pending-exception check
        /// runs before the result is returned.
        /// </summary>
        public override bool restore(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.CombustionEngine_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

}
}
