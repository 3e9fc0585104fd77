/*
 * Wraps a native linearly interpolated lookup table bound to a physical dimension. It overrides
 * lookup, store and restore from its base to call the linear variants. Store and restore turn a
 * pending native error into a thrown exception after the call returns.
 */
namespace ixdedorPowerLine {

/**
\brief Linearly interpolated instantiation of the LookupTable class.
*/
public class LinearLookupTable : LookupTable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public LinearLookupTable(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.LinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LinearLookupTable obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.LinearLookupTable_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Thrown when an owned instance that is not reference-counted is disposed, since the
        // native destructor cannot be called.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The dimension is passed by handle, and a null dimension becomes a zero pointer. The table
  /// takes ownership of the new native object.
  /// </summary>
  public LinearLookupTable(PhysicalDimension dimension) : this(ixdedorPowerLineSWIGPINVOKE.new_LinearLookupTable(PhysicalDimension.getCPtr(dimension)), true) {
  }

  /// <summary>
  /// Delegates to the native linear lookup, which interpolates between table entries for input x.
  /// </summary>
  public override double lookup(double x) {
    return ixdedorPowerLineSWIGPINVOKE.LinearLookupTable_lookup(swigCPtr, x);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.LinearLookupTable_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // A native exception is stored as pending rather than thrown across the boundary. Rethrowing
    // it here means callers see an exception instead of the returned bool.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.LinearLookupTable_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
