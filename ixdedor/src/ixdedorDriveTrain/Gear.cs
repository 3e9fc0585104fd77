/*
 * Wraps a native rotational connector that carries a single gear ratio, set at construction or
 * later through setGearRatio and read back by getGearRatio. calculateComplianceAndDamping is the
 * override that calls through the base type reach. It writes compliance and damping through its
 * ref parameters and returns a native enum value.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class Gear : ixdedorPowerLine.RotationalConnector {
  private HandleRef swigCPtr;

  public Gear(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.Gear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Gear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.Gear_SWIGUpcast(cPtr));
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

  /// <summary>
  /// The parameterless form leaves the ratio at the native default; the other overload passes ratio
  /// as given, with no managed range check.
  /// </summary>
  public Gear() : this(ixdedorDriveTrainSWIGPINVOKE.new_Gear__SWIG_0(), true) {
  }

  public Gear(double ratio) : this(ixdedorDriveTrainSWIGPINVOKE.new_Gear__SWIG_1(ratio), true) {
  }

  public void setGearRatio(double ratio) {
    ixdedorDriveTrainSWIGPINVOKE.Gear_setGearRatio(swigCPtr, ratio);
  }

  public double getGearRatio() {
    return ixdedorDriveTrainSWIGPINVOKE.Gear_getGearRatio(swigCPtr);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native side returns an integer that is cast straight to VariableType, and the two ref
    // values are written in place for the caller to read.
    return (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.Gear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

}

}
