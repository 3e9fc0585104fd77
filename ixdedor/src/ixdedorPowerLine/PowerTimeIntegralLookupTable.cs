/*
 * Wraps a native lookup table built from a physical dimension and a power generator, layered on
 * LinearLookupTable, so it can be created, persisted and released from managed code. Construction
 * allocates the native object and makes this wrapper its owner. store and restore forward a
 * StorageStream handle and rethrow any native error left pending by the call.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class PowerTimeIntegralLookupTable : LinearLookupTable {
  /// <summary>
  /// Pointer of this exact type. The base class holds its own upcast pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  public PowerTimeIntegralLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.PowerTimeIntegralLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerTimeIntegralLookupTable obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.PowerTimeIntegralLookupTable_SWIGUpcast(cPtr));
}

  /// <summary>
  /// For a reference-counted native object this drops this wrapper's reference once. Otherwise an
  /// owning wrapper throws instead of freeing, following the same rule as the other wrappers in
  /// this namespace.
  /// </summary>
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
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native handles of dimension and generator, so null arguments arrive as zero
  /// pointers. The true flag makes this wrapper the owner that Dispose releases.
  /// </summary>
  public PowerTimeIntegralLookupTable(PhysicalDimension dimension, PowerGenerator generator) : this(ixdedorPowerLineSWIGPINVOKE.new_PowerTimeIntegralLookupTable(PhysicalDimension.getCPtr(dimension), PowerGenerator.getCPtr(generator)), true) {
  }

  /// <summary>
  /// Returns the native success flag, unless a native error is pending, in which case that error is
  /// thrown instead.
  /// </summary>
  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PowerTimeIntegralLookupTable_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PowerTimeIntegralLookupTable_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
