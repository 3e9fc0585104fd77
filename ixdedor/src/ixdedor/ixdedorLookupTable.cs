/*
 * Wraps a native lookup table of x and y values that derives from Referenced, and forwards
 * inserts, bulk loads, default-value access and lookups to ixdedorSWIGPINVOKE. The wrapper stores
 * its own pointer separately from the upcast pointer it hands to the Referenced base, and
 * ReconfigureSwigPointer replaces both.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class ixdedorLookupTable : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own native type, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  public ixdedorLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ixdedorLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ixdedorLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ixdedorLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When an owned instance is not a referenced class, the method throws MethodAccessException
  /// instead of deleting, because the native destructor is not public.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
                      // Attempt to access invalid memory.  Failure related to memory garbage collection.
                      // Should not be triggered if programmer follows pattern in swig documentation
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These methods are virtual so derived wrappers can override them, as the linear table does with
  /// lookup.
  /// </summary>
  public virtual void clear() {
    ixdedorSWIGPINVOKE.ixdedorLookupTable_clear(swigCPtr);
  }

  public virtual void insertValue(double x, double y) {
    ixdedorSWIGPINVOKE.ixdedorLookupTable_insertValue(swigCPtr, x, y);
  }

  public uint getNumValues() {
    uint ret = ixdedorSWIGPINVOKE.ixdedorLookupTable_getNumValues(swigCPtr);
    return ret;
  }

  public virtual double lookup(double x) {
    double ret = ixdedorSWIGPINVOKE.ixdedorLookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public void setDefaultValue(double defaultValue) {
    ixdedorSWIGPINVOKE.ixdedorLookupTable_setDefaultValue(swigCPtr, defaultValue);
  }

  public double getDefaultValue() {
    double ret = ixdedorSWIGPINVOKE.ixdedorLookupTable_getDefaultValue(swigCPtr);
    return ret;
  }

  public virtual void setValues(RealPairVector values) {
    // A null values argument becomes a zero pointer, and any exception the native side leaves
    // pending is thrown here.
    ixdedorSWIGPINVOKE.ixdedorLookupTable_setValues(swigCPtr, RealPairVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double resultScalerFunction() {
    double ret = ixdedorSWIGPINVOKE.ixdedorLookupTable_resultScalerFunction(swigCPtr);
    return ret;
  }

}

}
