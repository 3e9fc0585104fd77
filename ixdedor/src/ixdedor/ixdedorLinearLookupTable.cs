using System;
using System.Runtime.InteropServices;

namespace ixdedor {
/// <summary>
/// Linear variant of the lookup table. The opening description says it interpolates linearly, so
/// with pairs (0, 0) and (2, 10), lookup(1) gives 5.
/// </summary>
public class ixdedorLinearLookupTable : ixdedorLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to its own type, while this class keeps the derived
  /// pointer. Both levels share one swigCMemOwn flag.
  /// </summary>
  public ixdedorLinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ixdedorLinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ixdedorLinearLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ixdedorLinearLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned instance that is not reference counted cannot be deleted from here, because the
  /// native destructor is not public. Ownership is cleared before throwing, so a second Dispose
  /// does not throw again.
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

  public ixdedorLinearLookupTable() : this(ixdedorSWIGPINVOKE.new_ixdedorLinearLookupTable(), true) {
  }

  /// <summary>
  /// Overrides the base lookup, so calls through an ixdedorLookupTable reference reach the linear
  /// implementation.
  /// </summary>
  public override double lookup(double x) {
    double ret = ixdedorSWIGPINVOKE.ixdedorLinearLookupTable_lookup(swigCPtr, x);
    return ret;
  }

}

}
