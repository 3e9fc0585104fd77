namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/** 3-dimensional spherical relative constraints, ie. elementary constraints removing DOFS
that allow two bodies rotational DOFS relative to each other and allows free movement if the
bodies relative positions are the same.

*/
public class SphericalRel : ElementaryConstraint3ElementaryConstraintData {
  /// <summary>
  /// Pointer to the SphericalRel object. The base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast address, which can differ from cPtr.
  /// </summary>
  public SphericalRel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SphericalRel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SphericalRel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
    // Own and base pointers are refreshed together so they stay on the same native object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SphericalRel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          { try{ unreference(); } catch(System.AccessViolationException) {} }
        }
      } else {
        // Owned instances without reference counting cannot be deleted here, because the native
        // destructor is not public. Disposing one throws.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs after this class's release step, inside the same lock.
      base.Dispose(disposing);
    }
  }

  public SphericalRel(ElementaryConstraintData data) : this(ixdedorSWIGPINVOKE.new_SphericalRel(ElementaryConstraintData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
