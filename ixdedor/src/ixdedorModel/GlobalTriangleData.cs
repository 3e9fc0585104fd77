/*
 * Exposes a native triangle record that extends TriangleData with vertex indices and a collection
 * of clipped triangles. Both fields are read and written through native accessors. The getters
 * wrap the returned pointer without taking ownership, so disposing them never frees the record's
 * fields. When this wrapper owns the record and it is not a referenced class, disposal deletes the
 * native object directly instead of throwing.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class GlobalTriangleData : TriangleData {
  internal new HandleRef swigCPtr;

  public GlobalTriangleData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.GlobalTriangleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GlobalTriangleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.GlobalTriangleData_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Ownership is cleared before delete_GlobalTriangleData, so repeated Dispose calls never delete
  /// twice. The base then releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorModelSWIGPINVOKE.delete_GlobalTriangleData(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The setter passes the value's native pointer, and a null value becomes a zero pointer. The
  /// getter returns null when the native side gives a zero pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_long_long vertexIndices {
    set {
      ixdedorModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_set(swigCPtr, SWIGTYPE_p_unsigned_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    } 
  }

  /// <summary>
  /// Same pattern as vertexIndices: a null value is sent as a zero pointer, and a zero pointer
  /// comes back as null in a non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t clipped {
    set {
      ixdedorModelSWIGPINVOKE.GlobalTriangleData_clipped_set(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.GlobalTriangleData_clipped_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a fresh native record that this wrapper owns.
  /// </summary>
  public GlobalTriangleData() : this(ixdedorModelSWIGPINVOKE.new_GlobalTriangleData(), true) {
  }

}

}
