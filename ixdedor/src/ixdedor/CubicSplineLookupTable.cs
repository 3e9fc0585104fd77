/*
 * Specializes ixdedorLookupTable with a native table. Values go in through insertValue, lookup and
 * lookupDerivative read it at x, and clear empties it. store and restore move its contents through
 * an ixdedorStream.StorageStream. Each member is a single native call on swigCPtr.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class CubicSplineLookupTable : ixdedorLookupTable {
  internal new HandleRef swigCPtr;

  public CubicSplineLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.CubicSplineLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicSplineLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.CubicSplineLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For an owned table that is not reference counted, the flag is cleared and
  /// MethodAccessException is thrown inside the lock, so base.Dispose is skipped on that path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public CubicSplineLookupTable() : this(ixdedorSWIGPINVOKE.new_CubicSplineLookupTable(), true) {
  }

  /// <summary>
  /// Overrides the base lookup, so calls made through an ixdedorLookupTable reference reach this
  /// native function.
  /// </summary>
  public override double lookup(double x) {
    return ixdedorSWIGPINVOKE.CubicSplineLookupTable_lookup(swigCPtr, x);
  }

  public virtual double lookupDerivative(double x) {
    return ixdedorSWIGPINVOKE.CubicSplineLookupTable_lookupDerivative(swigCPtr, x);
  }

  public override void insertValue(double x, double y) {
    ixdedorSWIGPINVOKE.CubicSplineLookupTable_insertValue(swigCPtr, x, y);
  }

  public override void clear() {
    ixdedorSWIGPINVOKE.CubicSplineLookupTable_clear(swigCPtr);
  }

  /// <summary>
  /// The bool comes from native code, but a pending native exception is rethrown first, so an error
  /// reported that way surfaces as an exception instead. A null stream reaches native code as a
  /// zero handle.
  /// </summary>
  public virtual bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorSWIGPINVOKE.CubicSplineLookupTable_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same call, check and rethrow pattern as store, but reads the table back from the
  /// stream.
  /// </summary>
  public virtual bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorSWIGPINVOKE.CubicSplineLookupTable_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
