/*
 * Wraps a native holonomic variant of the rotational-translational connector, overriding
 * compliance and damping, constraint violation and persistence with its own native functions.
 * Unlike the other wrappers here, it deletes an owned instance that is not reference counted
 * natively in Dispose rather than throwing.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class RotationalTranslationalHolonomicConnector : RotationalTranslationalConnector {
  /// <summary>
  /// Pointer of this class. RotationalTranslationalConnector receives the upcast pointer and in
  /// turn passes its own upcast on to Connector.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalTranslationalHolonomicConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalTranslationalHolonomicConnector obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_SWIGUpcast(cPtr));
}

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deleting so a repeated Dispose does not delete the same
        // native object twice. Because swigCMemOwn is the one flag shared with the base classes,
        // their Dispose steps then skip release as well.
        swigCMemOwn = false;
        ixdedorPowerLineSWIGPINVOKE.delete_RotationalTranslationalHolonomicConnector(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native connector owned by this wrapper.
  /// </summary>
  public RotationalTranslationalHolonomicConnector() : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalTranslationalHolonomicConnector(), true) {
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  /// <summary>
  /// Returns the native violation value directly, with no pending-exception check.
  /// </summary>
  public override double calculateViolation() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateViolation(swigCPtr);
  }

  /// <summary>
  /// Returns the native success flag unless a native error is pending, in which case that error is
  /// thrown.
  /// </summary>
  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalHolonomicConnector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
