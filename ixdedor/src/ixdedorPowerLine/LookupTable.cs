/*
 * Wraps a native lookup table whose input comes from a physical dimension, set with setDimension
 * or a subclass constructor. Calls go through this level's handle, while the upcast pointer goes
 * to the ixdedorLookupTable base. Store and restore are virtual, so subclasses such as
 * LinearLookupTable substitute their own native calls.
 */
namespace ixdedorPowerLine {

/**
\brief Lookup table driven by a physical dimension.
*/
public class LookupTable : ixdedor.ixdedorLookupTable {
  /// <summary>
  /// Handle typed as this class; subclasses hold a separate handle to the same native object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public LookupTable(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.LookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LookupTable obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.LookupTable_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Reference-counted native objects are released by dropping this wrapper's reference
            // rather than by deleting them.
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /**
  \brief Set the physical dimension which will be used in lookup.
  */
  public void setDimension(PhysicalDimension dimension) {
    // Stores the dimension on the native table as the one used by later lookups.
    ixdedorPowerLineSWIGPINVOKE.LookupTable_setDimension(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  /**
  \brief Perform and return the current lookup.
  */
  public double lookupCurrent() {
    return ixdedorPowerLineSWIGPINVOKE.LookupTable_lookupCurrent(swigCPtr);
  }

  /**
  \brief User-defined function, run each lookup. Used to update the variables that are included in the lookup.
  */
  public virtual double variableLookupFunction() {
    return ixdedorPowerLineSWIGPINVOKE.LookupTable_variableLookupFunction(swigCPtr);
  }

  public virtual bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.LookupTable_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Checked after the call because native errors are recorded as pending. Rethrowing turns
    // failure into an exception, while a false result without an exception is returned as is.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.LookupTable_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Restore uses the same pending-exception check as store, so both fail the same way.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
