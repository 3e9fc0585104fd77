/*
 * Wraps a native gear variant with a viscous compliance value; it sits between Gear and
 * HolonomicGear in the wrapper hierarchy. Its calculateComplianceAndDamping override replaces
 * Gear's, and HolonomicGear replaces it in turn, so the native version used depends on the
 * wrapper's runtime type.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class SlipGear : Gear {
  private HandleRef swigCPtr;

  public SlipGear(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.SlipGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlipGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.SlipGear_SWIGUpcast(cPtr));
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

  public SlipGear() : this(ixdedorDriveTrainSWIGPINVOKE.new_SlipGear(), true) {
  }

  /// <summary>
  /// Sets a native value with no managed validation; getViscousCompliance reads it back from the
  /// native object.
  /// </summary>
  public void setViscousCompliance(double viscousCompliance) {
    ixdedorDriveTrainSWIGPINVOKE.SlipGear_setViscousCompliance(swigCPtr, viscousCompliance);
  }

  public double getViscousCompliance() {
    return ixdedorDriveTrainSWIGPINVOKE.SlipGear_getViscousCompliance(swigCPtr);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // Compliance and damping are written through the ref arguments, and the returned integer is
    // cast to VariableType without a range check.
    return (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.SlipGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

}

}
