/*
 * Wraps a native object derived from PowerGenerator. The base wrapper holds an upcast pointer, and
 * swigCPtr keeps the derived pointer for the calls declared here. Each method forwards to one
 * entry point in ixdedorPowerLineSWIGPINVOKE. Dispose releases a reference or refuses, depending
 * on isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TorqueGenerator : PowerGenerator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after TorqueGenerator_SWIGUpcast, so base-class
  /// calls use the PowerGenerator view of the same object.
  /// </summary>
  public TorqueGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together. Resetting only swigCPtr would leave base-class calls
  /// aimed at the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before unreference, so a repeated Dispose skips the release.
      // Any AccessViolationException thrown by the release is swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
      // When this wrapper owns a non-referenced object, Dispose clears the flag and then throws.
      // That call never reaches base.Dispose, but a second Dispose passes straight through.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the dimension's pointer, and this wrapper owns the result.
  /// </summary>
  public TorqueGenerator(RotationalDimension dimension) : this(ixdedorPowerLineSWIGPINVOKE.new_TorqueGenerator(RotationalDimension.getCPtr(dimension)), true) {
  }

  public override double variableLookupFunction() {
    return ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_variableLookupFunction(swigCPtr);
  }

  public override double resultScalerFunction() {
    return ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_resultScalerFunction(swigCPtr);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // The native side can leave an exception pending. It is rethrown here, and the returned flag
    // is discarded.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TorqueGenerator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
