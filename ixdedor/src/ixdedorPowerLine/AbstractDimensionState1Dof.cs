namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is given the upcast pointer, while this class keeps the derived one. The two
/// addresses may differ, so each level stores its own.
/// </summary>
public class AbstractDimensionState1Dof : DimensionState {
  private HandleRef swigCPtr;

  public AbstractDimensionState1Dof(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState1Dof_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(AbstractDimensionState1Dof obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-pointing must update both levels. Otherwise derived calls and base calls would reach
  /// different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState1Dof_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Native memory is released at most once: a referenced class drops a reference, any other is
  /// deleted. swigCMemOwn is cleared first so a repeated Dispose skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This may be problem with the SWIG .NET Check so keep this
            // catch until we are sure that this won't happen anymore.
            // Without this check the interrupted termination will cause
            // double free.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorPowerLineSWIGPINVOKE.delete_AbstractDimensionState1Dof(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  public virtual byte getSlot() {
    byte ret = ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState1Dof_getSlot(swigCPtr);
    return ret;
  }

}

}
