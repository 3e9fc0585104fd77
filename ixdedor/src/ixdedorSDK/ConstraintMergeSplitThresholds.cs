/*
 * Wraps a native set of merge and split thresholds for constraints. Each setter and getter moves
 * one double to or from the native object, and resetToDefault is forwarded to the native reset
 * entry. No range or sign checks happen on the C# side, so any value given reaches the native
 * setter unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class ConstraintMergeSplitThresholds : MergeSplitThresholds {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base MergeSplitThresholds wrapper gets the upcast pointer, while this class keeps the
  /// original for its own native calls.
  /// </summary>
  public ConstraintMergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintMergeSplitThresholds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native release or the throw, and the lock keeps concurrent
    // Dispose calls from running that step twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership (true), making this wrapper's Dispose
  /// responsible for releasing it.
  /// </summary>
  public ConstraintMergeSplitThresholds() : this(ixdedorSDKSWIGPINVOKE.new_ConstraintMergeSplitThresholds(), true) {
  }

  /// <summary>
  /// The value is forwarded as is; for example a negative speed is not rejected here.
  /// </summary>
  public void setMaxRelativeSpeed(double value) {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxRelativeSpeed(swigCPtr, value);
  }

  public double getMaxRelativeSpeed() {
    double ret = ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxRelativeSpeed(swigCPtr);
    return ret;
  }

  public void setMaxDesiredSpeedDiff(double value) {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredSpeedDiff(swigCPtr, value);
  }

  public double getMaxDesiredSpeedDiff() {
    double ret = ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredSpeedDiff(swigCPtr);
    return ret;
  }

  public void setMaxDesiredLockAngleDiff(double value) {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredLockAngleDiff(swigCPtr, value);
  }

  public double getMaxDesiredLockAngleDiff() {
    double ret = ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredLockAngleDiff(swigCPtr);
    return ret;
  }

  public void setMaxDesiredRangeAngleDiff(double value) {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredRangeAngleDiff(swigCPtr, value);
  }

  public double getMaxDesiredRangeAngleDiff() {
    double ret = ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredRangeAngleDiff(swigCPtr);
    return ret;
  }

  public void setMaxDesiredForceRangeDiff(double value) {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_setMaxDesiredForceRangeDiff(swigCPtr, value);
  }

  public double getMaxDesiredForceRangeDiff() {
    double ret = ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_getMaxDesiredForceRangeDiff(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the base version, so a call through a MergeSplitThresholds reference still reaches
  /// this type's native reset entry.
  /// </summary>
  public override void resetToDefault() {
    ixdedorSDKSWIGPINVOKE.ConstraintMergeSplitThresholds_resetToDefault(swigCPtr);
  }

}
}
