/*
 * Managed handle for the holonomic form of the gear constraint. It differs from its base in two
 * ways: isValid calls its own native check, and an owned object that is not reference counted is
 * deleted directly rather than causing an exception. Construction creates and owns a new native
 * object.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class ElementaryHolonomicGearConstraint : ElementaryGearConstraint {
  private HandleRef swigCPtr;

  public ElementaryHolonomicGearConstraint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryHolonomicGearConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is shared by every layer, so whichever release happens here leaves the flag false,
  /// and the base Dispose calls then skip their own release or throw.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException){
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This is the one class in this family that frees a non-reference-counted native object
          // outright.
          ixdedorPowerLineSWIGPINVOKE.delete_ElementaryHolonomicGearConstraint(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public ElementaryHolonomicGearConstraint() : this(ixdedorPowerLineSWIGPINVOKE.new_ElementaryHolonomicGearConstraint(), true) {
  }

  /// <summary>
  /// Routes to the holonomic native check instead of the one in
  /// ElementaryPhysicalDimensionConstraint. Because the method is virtual, calls through a base
  /// reference also land here.
  /// </summary>
  public override bool isValid() {
    return ixdedorPowerLineSWIGPINVOKE.ElementaryHolonomicGearConstraint_isValid(swigCPtr);
  }
}

#pragma warning restore 1591

}
