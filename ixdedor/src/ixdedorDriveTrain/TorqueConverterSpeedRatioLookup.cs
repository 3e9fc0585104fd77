/*
 * Wraps a native lookup table for torque converter speed ratios. Its only behaviour of its own is
 * an override of variableLookupFunction that forwards to native code. The LinearLookupTable base
 * receives the upcast pointer, while this class keeps the derived one.
 */
namespace ixdedorDriveTrain {
using System;
using System.Runtime.InteropServices;

public class TorqueConverterSpeedRatioLookup : ixdedorPowerLine.LinearLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast gives the base table wrapper its own pointer, so both levels address the same
  /// native object.
  /// </summary>
  public TorqueConverterSpeedRatioLookup(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.TorqueConverterSpeedRatioLookup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueConverterSpeedRatioLookup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.TorqueConverterSpeedRatioLookup_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Clearing ownership before the throw means a later Dispose goes straight to base.Dispose.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless constructor creates the native table and owns it.
  /// </summary>
  public TorqueConverterSpeedRatioLookup() : this(ixdedorDriveTrainSWIGPINVOKE.new_TorqueConverterSpeedRatioLookup(), true) {
  }

  public override double variableLookupFunction() {
    // Because this is an override, a call through a LinearLookupTable reference also reaches this
    // native implementation.
    return ixdedorDriveTrainSWIGPINVOKE.TorqueConverterSpeedRatioLookup_variableLookupFunction(swigCPtr);
  }

}

}
