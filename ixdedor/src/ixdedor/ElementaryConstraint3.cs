/*
 * Wraps a native ElementaryConstraint3 object. The base class holds the upcast pointer and this
 * class keeps its own. On disposal the native object either drops a reference or is deleted,
 * depending on isReferencedClass().
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3 : ElementaryConstraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps the unconverted
  /// one for calls made with its own type.
  /// </summary>
  public ElementaryConstraint3(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraint3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before the release, so a repeated Dispose finds it false
        // and releases nothing.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)  {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_ElementaryConstraint3(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner, so Dispose releases it.
  /// </summary>
  public ElementaryConstraint3(bool enable) : this(ixdedorSWIGPINVOKE.new_ElementaryConstraint3(enable), true) {
  }

}

}
