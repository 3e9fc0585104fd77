/*
 * Wraps a native electric motor unit built from resistance, torque constant, EMF constant and
 * inductance, each of which can later be changed through its own setter. Voltage has a setter,
 * while current and EMF voltage only have getters and come from the native state. The unit is
 * added to and removed from a simulation through notification calls, given each time step through
 * preUpdate, and saved in four stages: store, postStore, restore and postRestore. Each stage
 * rethrows any exception the native side left pending.
 */
namespace ixdedorDriveTrain {
    public class ElectricMotor : ixdedorPowerLine.RotationalUnit {
        /// <summary>
        /// Motor-specific native pointer. The RotationalUnit base holds the upcast one.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base gets the pointer converted by ElectricMotor_SWIGUpcast, and swigCPtr keeps the
        /// original.
        /// </summary>
        public ElectricMotor(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        /// <summary>
        /// A null motor maps to a zero handle rather than throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(ElectricMotor obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        /// <summary>
        /// Both handles are replaced together so they keep naming the same native object.
        /// </summary>
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_SWIGUpcast(cPtr)); }
        /// <summary>
        /// swigCMemOwn is cleared under the lock before release, so later calls do not release
        /// again. An owned object that is not reference-counted makes this throw
        /// MethodAccessException before base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        /// <summary>
        /// The four values go to the native constructor in this order, and the wrapper owns the
        /// result. Swapping torqueConstant and emfConstant compiles but changes the motor.
        /// </summary>
        public ElectricMotor(double resistance, double torqueConstant, double emfConstant, double inductance) : this(ixdedorDriveTrainSWIGPINVOKE.new_ElectricMotor(resistance, torqueConstant, emfConstant, inductance), true) {
        }

        /// <summary>
        /// Forwards the value with no range check. No status is returned.
        /// </summary>
        public void setVoltage(double voltage) {
          ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_setVoltage(swigCPtr, voltage);
        }

        public double getVoltage() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getVoltage(swigCPtr);
          return ret;
        }

        public void setResistance(double resistance) {
          ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_setResistance(swigCPtr, resistance);
        }

        public double getResistance() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getResistance(swigCPtr);
          return ret;
        }

        public void setTorqueConstant(double torqueConstant) {
          ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_setTorqueConstant(swigCPtr, torqueConstant);
        }

        public double getTorqueConstant() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getTorqueConstant(swigCPtr);
          return ret;
        }

        public void setEmfConstant(double emfConstant) {
          ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_setEmfConstant(swigCPtr, emfConstant);
        }

        public double getEmfConstant() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getEmfConstant(swigCPtr);
          return ret;
        }

        public void setInductance(double inductance) {
          ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_setInductance(swigCPtr, inductance);
        }

        public double getInductance() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getInductance(swigCPtr);
          return ret;
        }

        /// <summary>
        /// No setter exists. The value is read from the native state each call.
        /// </summary>
        public double getCurrent() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getCurrent(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Read-only like the current, taken from the native object on each call.
        /// </summary>
        public double getEmfVoltage() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_getEmfVoltage(swigCPtr);
          return ret;
        }

        /// <summary>
        /// The simulation goes as its native handle. A null simulation becomes a zero pointer.
        /// </summary>
        public override bool addNotification(ixdedorSDK.Simulation simulation) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
          return ret;
        }

        /// <summary>
        /// Both arguments are converted with getCPtr, so either may arrive as a zero pointer.
        /// </summary>
        public override bool removeNotification(ixdedorUtil.ConstraintHolder constraintHolder, ixdedorSDK.Simulation simulation) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(constraintHolder), ixdedorSDK.Simulation.getCPtr(simulation));
          return ret;
        }

        /// <summary>
        /// Passes the step length to the native update and returns its bool. No pending-exception
        /// check follows.
        /// </summary>
        public override bool preUpdate(double timeStep) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_preUpdate(swigCPtr, timeStep);
          return ret;
        }

        /// <summary>
        /// A pending native exception is rethrown before the bool can be returned.
        /// </summary>
        public override bool store(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A separate native call from store, made with the same stream handle. It carries the same
        /// pending-exception check.
        /// </summary>
        public override bool postStore(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads state from the stream, then rethrows any pending native exception.
        /// </summary>
        public override bool restore(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Follows restore as its own native call. A queued exception is thrown here instead of the
        /// bool being returned.
        /// </summary>
        public override bool postRestore(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.ElectricMotor_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

}
}
