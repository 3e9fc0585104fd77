/*
 * Wraps a native spherical constraint and keeps its own pointer alongside the upcast pointer that
 * the base wrapper holds. Disposal unreferences the native object when it is reference-counted.
 * For an owning wrapper of any other object, disposal throws because the native destructor is not
 * public, and base.Dispose is then skipped.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/** 3-dimensional spherical constraints, ie. elementary constraints removing DOFS 
that allow two bodies rotational DOFS relative to each other.
*/
public class Spherical : ElementaryConstraint3ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, which may differ from cPtr, while
  /// this class keeps the original.
  /// </summary>
  public Spherical(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Spherical_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Spherical obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Spherical_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          { try{ unreference(); } catch(System.AccessViolationException) {} }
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

  public Spherical(ElementaryConstraintData data) : this(ixdedorSWIGPINVOKE.new_Spherical(ElementaryConstraintData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
