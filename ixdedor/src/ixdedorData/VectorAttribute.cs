namespace ixdedorData {
using global::System;
using global::System.Runtime.InteropServices;
using global::ixdedor;

/// <summary>
/// Describes array-valued data whose elements are described by a scalar attribute, with the
/// vector's own type given separately.
/// </summary>
public class VectorAttribute : ContainerAttribute {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// As in Value, the base gets the upcast address while this class keeps the raw pointer.
  /// </summary>
  public VectorAttribute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.VectorAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Internal method. Retrieves the swig C pointer held by the supplied object.
/// </summary>
/// <param name="obj">Object whose pointer is requested.</param>
/// <returns>The pointer of the supplied object.</returns>

  public new static HandleRef getCPtr(VectorAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.VectorAttribute_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Unlike Value, an owned instance that is not reference counted is deleted directly. The base
  /// Dispose then runs with ownership already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
            // It is normal for the reference to already have been deleted at this point, 
            // since the smart pointer destructor runs before this. 
            // So we consume the exception here.
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        ixdedorDataSWIGPINVOKE.delete_VectorAttribute(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }
  public VectorAttribute(string name, ScalarAttribute elementAttribute, Type vectorType) : this(ixdedorDataSWIGPINVOKE.new_VectorAttribute(ixdedorSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(vectorType)), true) {
    // Native errors from the given name, element attribute or vector type are rethrown here after
    // construction.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
