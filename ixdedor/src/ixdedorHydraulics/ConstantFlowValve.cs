/*
 * Wraps a native valve that holds a target flow rate, as a FlowUnit subclass whose every method
 * forwards swigCPtr to ixdedorHydraulicsSWIGPINVOKE. Target rate, pumping permission and the
 * enable flag are plain get/set pairs on the native object. preUpdate and addNotification override
 * base methods, so calls made through a FlowUnit or Unit reference also reach these native
 * entries. getConstraint hands back a wrapper taken from Constraint's object pool instead of
 * building a new one.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class ConstantFlowValve : FlowUnit {
  private HandleRef swigCPtr;
  
  public ConstantFlowValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(ConstantFlowValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared first so a repeated Dispose skips the unreference.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate, bool allowPumping) : this(ixdedorHydraulicsSWIGPINVOKE.new_ConstantFlowValve__SWIG_0(length, area, fluidDensity, targetFlowRate, allowPumping), true) {
  }

  /// <summary>
  /// The four-argument form leaves pumping permission to the native side; read it back with
  /// getAllowPumping.
  /// </summary>
  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate) : this(ixdedorHydraulicsSWIGPINVOKE.new_ConstantFlowValve__SWIG_1(length, area, fluidDensity, targetFlowRate), true) {
  }

  public double getTargetFlowRate() {
    return ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_getTargetFlowRate(swigCPtr);
  }

  public void setTargetFlowRate(double targetFlowRate) {
    ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_setTargetFlowRate(swigCPtr, targetFlowRate);
  }

  public bool getAllowPumping() {
    return ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_getAllowPumping(swigCPtr);
  }

  public void setAllowPumping(bool allowPumping) {
    ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_setAllowPumping(swigCPtr, allowPumping);
  }

  public void setEnable(bool enable) {
    ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_getEnable(swigCPtr);
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_getConstraint__SWIG_0(swigCPtr);
    // A non-zero result takes an object from Constraint's pool instead of allocating one, so the
    // caller gets a recycled wrapper that is then pointed at cPtr.
    ixdedor.Constraint ret = (cPtr == IntPtr.Zero) ? null : (ixdedor.Constraint)ixdedor.Constraint.GetObjectPool().GetItem();
    // false marks the pooled wrapper as not owning the native constraint; the null-conditional
    // skips this step when the pointer was zero.
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// timeStep is passed through unchanged, and the bool result comes from the native call.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    return ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_preUpdate(swigCPtr, timeStep);
  }

  public override bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorHydraulicsSWIGPINVOKE.ConstantFlowValve_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

}

}
