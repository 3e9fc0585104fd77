/*
 * Wraps a native differential, which is a Gear, and adds its own connect and disconnect overloads
 * plus lock and limited-slip settings. Each overload goes to a separate native entry point.
 * Several take the same kinds of arguments in different orders, so argument order picks the native
 * overload. Side enums cross as their int values and wrappers as native handles. getLockEnabled
 * and getLimitedSlipTorqueEnabled return native flags, and calculateComplianceAndDamping returns
 * compliance and damping through ref arguments.
 */
namespace ixdedorDriveTrain {
    public class Differential : Gear {
        /// <summary>
        /// Differential-specific native pointer. The Gear base keeps the upcast form of the same
        /// object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Adopts an existing native differential. The base receives the result of
        /// Differential_SWIGUpcast, and swigCPtr keeps cPtr.
        /// </summary>
        public Differential(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.Differential_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        /// <summary>
        /// Maps a null wrapper to a zero handle.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Differential obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        /// <summary>
        /// Updates this pointer and the base's upcast pointer together.
        /// </summary>
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.Differential_SWIGUpcast(cPtr)); }
        /// <summary>
        /// Under the lock, ownership is dropped before unreference, so a repeated call skips the
        /// release. When the object is not reference-counted and still owned, this throws and
        /// base.Dispose does not run.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        /// <summary>
        /// Creates and owns a native differential with its native defaults.
        /// </summary>
        public Differential() : this(ixdedorDriveTrainSWIGPINVOKE.new_Differential(), true) {
        }

        /// <summary>
        /// Connects one unit, choosing the side on this connector and on the unit. Both sides are
        /// sent as their int values.
        /// </summary>
        public override bool connect(ixdedorPowerLine.Unit unit, ixdedorPowerLine.ConnectorSide mySide, ixdedorPowerLine.UnitSide unitSide) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
          return ret;
        }

        /// <summary>
        /// Removes a connection to the given unit. A null unit is sent as a zero pointer.
        /// </summary>
        public override bool disconnect(ixdedorPowerLine.Unit unit) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit));
          return ret;
        }

        /// <summary>
        /// Overload with the unit alone. It calls a native entry point that takes no side
        /// arguments.
        /// </summary>
        public override bool connect(ixdedorPowerLine.Unit unit) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit));
          return ret;
        }

        /// <summary>
        /// Same argument kinds as the three-argument overload above, but with the unit last. That
        /// order selects Differential_connect__SWIG_1_1 instead of __SWIG_0, and this method
        /// overrides nothing.
        /// </summary>
        public bool connect(ixdedorPowerLine.ConnectorSide mySide, ixdedorPowerLine.UnitSide unitSide, ixdedorPowerLine.Unit unit) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_1(swigCPtr, (int)mySide, (int)unitSide, ixdedorPowerLine.Unit.getCPtr(unit));
          return ret;
        }

        /// <summary>
        /// Connects an input unit and an output unit in one native call, each with its own side.
        /// </summary>
        public override bool connect(ixdedorPowerLine.Unit inputUnit, ixdedorPowerLine.UnitSide inputUnitSide, ixdedorPowerLine.Unit outputUnit, ixdedorPowerLine.UnitSide outputUnitSide) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_2(swigCPtr, ixdedorPowerLine.Unit.getCPtr(inputUnit), (int)inputUnitSide, ixdedorPowerLine.Unit.getCPtr(outputUnit), (int)outputUnitSide);
          return ret;
        }

        /// <summary>
        /// Takes a PhysicalDimension instead of a unit. It is converted with
        /// PhysicalDimension.getCPtr, so null becomes a zero pointer.
        /// </summary>
        public bool connect(ixdedorPowerLine.PhysicalDimension dimension, ixdedorPowerLine.ConnectorSide connectorSide, ixdedorPowerLine.UnitSide dimensionSide) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_3(swigCPtr, ixdedorPowerLine.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
          return ret;
        }

        /// <summary>
        /// Two-dimension form. Its two sides sit between the input and output dimensions, and that
        /// order distinguishes it from the unit version at 285.
        /// </summary>
        public override bool connect(ixdedorPowerLine.PhysicalDimension inputDimension, ixdedorPowerLine.UnitSide inputUnitSide, ixdedorPowerLine.UnitSide outputUnitSide, ixdedorPowerLine.PhysicalDimension outputDimension) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_4(swigCPtr, ixdedorPowerLine.PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, ixdedorPowerLine.PhysicalDimension.getCPtr(outputDimension));
          return ret;
        }

        /// <summary>
        /// The parameterless form has its own native entry point, distinct from disconnect(unit).
        /// </summary>
        public override bool disconnect() {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_0(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Disconnects by dimension and sides, mirroring the connect overload that takes a
        /// dimension, a connector side and a dimension side.
        /// </summary>
        public bool disconnect(ixdedorPowerLine.PhysicalDimension dimension, ixdedorPowerLine.ConnectorSide connectorSide, ixdedorPowerLine.UnitSide dimensionSide) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_1(swigCPtr, ixdedorPowerLine.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
          return ret;
        }

        /// <summary>
        /// Returns nothing, so a rejected value is not reported here.
        /// </summary>
        public void setLimitedSlipTorque(double limitedSlipTorque) {
          ixdedorDriveTrainSWIGPINVOKE.Differential_setLimitedSlipTorque(swigCPtr, limitedSlipTorque);
        }

        public bool getLockEnabled() {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_getLockEnabled(swigCPtr);
          return ret;
        }

        public bool getLimitedSlipTorqueEnabled() {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Differential_getLimitedSlipTorqueEnabled(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Only forwards the flag to the native side. The flag is read back through getLockEnabled.
        /// </summary>
        public void setLock(bool enable) {
          ixdedorDriveTrainSWIGPINVOKE.Differential_setLock(swigCPtr, enable);
        }

        /// <summary>
        /// compliance and damping are written back through the ref arguments. The native integer
        /// result is cast to VariableType without checking.
        /// </summary>
        public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
          ixdedor.RegularizationParameters.VariableType ret = (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.Differential_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
          return ret;
        }

}
}
