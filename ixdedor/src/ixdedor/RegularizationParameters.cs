/*
 * Wraps a native regularization-parameters object: each method forwards to ixdedorSWIGPINVOKE with
 * the stored native handle and returns the native result. Construction keeps the handle here and
 * hands an upcast pointer to the Serializable base, so base and derived calls reach the same
 * native object. Dispose releases that object at most once, by unreference or by delete, then
 * chains to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class RegularizationParameters : Serializable {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; the parameterless constructor
  /// passes true.
  /// </summary>
  public RegularizationParameters(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RegularizationParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RegularizationParameters obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together, so base and derived calls keep targeting the same native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RegularizationParameters_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before releasing makes a repeated Dispose skip the release, so the
          // native object is not freed twice.
          swigCMemOwn = false;
          try {
            // An access violation raised here is caught, so base.Dispose still runs.
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RegularizationParameters(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public RegularizationParameters() : this(ixdedorSWIGPINVOKE.new_RegularizationParameters(), true) {
  }

  public bool isHolonomic() {
    return ixdedorSWIGPINVOKE.RegularizationParameters_isHolonomic(swigCPtr);
  }

  public void setType(RegularizationParameters.VariableType type) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setType(swigCPtr, (int)type);
  }

  public void setCompliance(double c) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setCompliance(swigCPtr, c);
  }

  public void setDamping(double d) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setDamping(swigCPtr, d);
  }

  public double getCompliance() {
    return ixdedorSWIGPINVOKE.RegularizationParameters_getCompliance(swigCPtr);
  }

  public double getDamping() {
    return ixdedorSWIGPINVOKE.RegularizationParameters_getDamping(swigCPtr);
  }

  public double getDiagonalPerturbation(double h) {
    return ixdedorSWIGPINVOKE.RegularizationParameters_getDiagonalPerturbation(swigCPtr, h);
  }

  public void setDampingHalfLife(double h, double numSteps) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setDampingHalfLife__SWIG_0(swigCPtr, h, numSteps);
  }

  public void setDampingHalfLife(double compliance, double h, double numSteps) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setDampingHalfLife__SWIG_1(swigCPtr, compliance, h, numSteps);
  }

  public void setIndexSetState(sbyte state) {
    ixdedorSWIGPINVOKE.RegularizationParameters_setIndexSetState(swigCPtr, state);
  }

  public sbyte getIndexSetState() {
    return ixdedorSWIGPINVOKE.RegularizationParameters_getIndexSetState(swigCPtr);
  }

  /// <summary>
  /// DEFAULT has the same value as HOLONOMIC, and setType passes the member's integer value.
  /// </summary>
  public enum VariableType {
    HOLONOMIC,
    NONHOLONOMIC,
    DEFAULT = HOLONOMIC
  }
}

}
