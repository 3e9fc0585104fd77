/*
 * Wraps a native connector that holds a list of gear ratios and a current gear index. Ratios come
 * in as a RealVector, either at construction or through setGearRatios. The current gear changes
 * through gearUp, gearDown or setGear, whose bool results are passed back unchanged from native
 * code. getCurrentGearRatio, getGearRatio and getNumGears read that state back, while
 * initConstraint and calculateComplianceAndDamping are overrides reached through the base type.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class GearBox : ixdedorPowerLine.RotationalConnector {
  private HandleRef swigCPtr;

  public GearBox(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.GearBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GearBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.GearBox_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public GearBox() : this(ixdedorDriveTrainSWIGPINVOKE.new_GearBox__SWIG_0(), true) {
  }

  /// <summary>
  /// The this(...) call runs first, so the wrapper already owns the native object by the time a
  /// queued native error is rethrown here.
  /// </summary>
  public GearBox(ixdedor.RealVector gears) : this(ixdedorDriveTrainSWIGPINVOKE.new_GearBox__SWIG_1(ixdedor.RealVector.getCPtr(gears)), true) {
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null vector is passed as a zero pointer; any error the native side queues while taking the
  /// ratios is rethrown after the call.
  /// </summary>
  public void setGearRatios(ixdedor.RealVector gearRatios) {
    ixdedorDriveTrainSWIGPINVOKE.GearBox_setGearRatios(swigCPtr, ixdedor.RealVector.getCPtr(gearRatios));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumGears() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_getNumGears(swigCPtr);
  }

  public double getTorque() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_getTorque(swigCPtr);
  }

  public bool gearUp() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_gearUp(swigCPtr);
  }

  public bool gearDown() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_gearDown(swigCPtr);
  }

  /// <summary>
  /// gearIndex is signed and is not checked here; how out-of-range values are handled, and what the
  /// bool result means, is decided by native code.
  /// </summary>
  public bool setGear(int gearIndex) {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_setGear(swigCPtr, gearIndex);
  }

  public int getGear() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_getGear(swigCPtr);
  }

  /// <summary>
  /// Reads a ratio by index without going through the current gear, unlike getCurrentGearRatio,
  /// which uses the index held in native state.
  /// </summary>
  public double getGearRatio(int gearIndex) {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_getGearRatio(swigCPtr, gearIndex);
  }

  public double getCurrentGearRatio() {
    return ixdedorDriveTrainSWIGPINVOKE.GearBox_getCurrentGearRatio(swigCPtr);
  }

  public override void initConstraint() {
    ixdedorDriveTrainSWIGPINVOKE.GearBox_initConstraint(swigCPtr);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.GearBox_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

}

}
