/*
 * Wraps a native torque converter, a SlipGear subtype. Its behaviour is set through a pump torque
 * table and a nu-to-mu table, a maximum multiplication and a pump torque reference RPM. The tables
 * can be given as pair vectors, or the mu table can be filled one point at a time. Getters read
 * the current state back from native code, and tables come back as non-owning LinearLookupTable
 * wrappers. The two overrides hand constraint setup and the compliance and damping calculation to
 * native code. Disposal follows the same owned-or-referenced pattern as ThrottleCalculator.
 */
namespace ixdedorDriveTrain {
using System;
using System.Runtime.InteropServices;

public class TorqueConverter : SlipGear {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the SlipGear-level pointer from the upcast, while this level keeps the
  /// TorqueConverter pointer.
  /// </summary>
  public TorqueConverter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Keeps the SlipGear-level pointer in step with this level's pointer.
    base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is cleared first, so a repeated Dispose passes straight to base.Dispose.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native converter and takes ownership of it.
  /// </summary>
  public TorqueConverter() : this(ixdedorDriveTrainSWIGPINVOKE.new_TorqueConverter(), true) {
  }

  public double getNu() {
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getNu(swigCPtr);
  }

  public void setMaxMultiplication(double maxMultiplication) {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_setMaxMultiplication(swigCPtr, maxMultiplication);
  }

  public double getMaxMultiplication() {
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getMaxMultiplication(swigCPtr);
  }

  public void setPumpTorqueTable(ixdedor.RealPairVector nu_torques) {
    // Each pair in nu_torques maps a nu value to a pump torque; a native error raised while
    // reading them is rethrown here.
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_setPumpTorqueTable(swigCPtr, ixdedor.RealPairVector.getCPtr(nu_torques));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMuTable(ixdedor.RealPairVector nu_to_mu) {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_setMuTable(swigCPtr, ixdedor.RealPairVector.getCPtr(nu_to_mu));
    // Same rule as the pump torque table: a native error rethrows here.
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentMultiplication() {
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getCurrentMultiplication(swigCPtr);
  }

  public ixdedorPowerLine.LinearLookupTable getPumpTorqueTable() {
    IntPtr cPtr = ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getPumpTorqueTable__SWIG_0(swigCPtr);
    // Disposing the returned table wrapper leaves the converter's own table in place.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPowerLine.LinearLookupTable(cPtr, false);
  }

  public ixdedorPowerLine.LinearLookupTable getMuTable() {
    IntPtr cPtr = ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getMuTable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPowerLine.LinearLookupTable(cPtr, false);
  }

  public void clearMuTable() {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_clearMuTable(swigCPtr);
  }

  /// <summary>
  /// Adds one point to the mu table, and unlike setMuTable it does not check for a pending native
  /// exception.
  /// </summary>
  public void insertNuMuLookupValue(double nu, double mu) {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_insertNuMuLookupValue(swigCPtr, nu, mu);
  }

  public void setPumpTorqueReferenceRPM(double rpm) {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_setPumpTorqueReferenceRPM(swigCPtr, rpm);
  }

  public double getPumpTorqueReferenceRPM() {
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getPumpTorqueReferenceRPM(swigCPtr);
  }

  /// <summary>
  /// The override means a call through a SlipGear reference also runs the converter's native
  /// constraint setup.
  /// </summary>
  public override void initConstraint() {
    ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_initConstraint(swigCPtr);
  }

  public double getWantedEfficiency() {
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_getWantedEfficiency(swigCPtr);
  }

  /// <summary>
  /// compliance and damping are passed by reference so native code can write the computed values
  /// back, and the native integer result is cast to RegularizationParameters.VariableType.
  /// </summary>
  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.TorqueConverter_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

}

}
