/*
 * Extends the slip gear wrapper with input and output angle readouts and a viscous damping
 * setting, all kept in the native object. calculateComplianceAndDamping, calculateViolation,
 * postUpdate and removeNotification are overrides, so calls made through base-type references
 * reach these native versions by virtual dispatch. Every call hands over the pointer stored in
 * swigCPtr, not the base's upcast pointer.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class HolonomicGear : SlipGear {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the slip gear type, which may have a different
  /// address; this class stores the original for its own calls.
  /// </summary>
  public HolonomicGear(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HolonomicGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_SWIGUpcast(cPtr));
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

  public HolonomicGear() : this(ixdedorDriveTrainSWIGPINVOKE.new_HolonomicGear(), true) {
  }

  public double getInputAngle() {
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_getInputAngle(swigCPtr);
  }

  public double getOutputAngle() {
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_getOutputAngle(swigCPtr);
  }

  /// <summary>
  /// The value goes to native state unchecked; getViscousDamping returns what the native object
  /// holds, since no managed copy is kept.
  /// </summary>
  public void setViscousDamping(double viscousDamping) {
    ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_setViscousDamping(swigCPtr, viscousDamping);
  }

  public double getViscousDamping() {
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_getViscousDamping(swigCPtr);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  public override double calculateViolation() {
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_calculateViolation(swigCPtr);
  }

  /// <summary>
  /// The bool from native postUpdate is returned unchanged to the caller.
  /// </summary>
  public override bool postUpdate(double timeStep) {
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_postUpdate(swigCPtr, timeStep);
  }

  public override bool removeNotification(ixdedorUtil.ConstraintHolder holder, ixdedorSDK.Simulation simulation) {
    // A null holder or simulation is passed on as a zero pointer through getCPtr.
    return ixdedorDriveTrainSWIGPINVOKE.HolonomicGear_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(holder), ixdedorSDK.Simulation.getCPtr(simulation));
  }

}

}
