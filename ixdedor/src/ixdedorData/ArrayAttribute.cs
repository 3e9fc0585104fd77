/*
 * Wraps a native array attribute so that managed code can create and release it. It adds no
 * queries of its own and inherits them through ContainerAttribute and Attribute. Each level of the
 * hierarchy keeps its own handle: this class holds the derived pointer and passes the upcast one
 * to its base.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class ArrayAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object. Wrappers made around borrowed
  /// pointers pass false.
  /// </summary>
  public ArrayAttribute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.ArrayAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArrayAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.ArrayAttribute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The inherited ownership flag is cleared before release and before chaining. A second
          // Dispose, and the ContainerAttribute and Attribute Dispose methods, then see false and
          // release nothing again.
          swigCMemOwn = false;
          try {
                                                        unreference();
                                                    } catch (System.AccessViolationException) {
                                                    }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorDataSWIGPINVOKE.delete_ArrayAttribute(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes and the wrapper owns the new object. A native failure is
  /// stored as pending and rethrown once the call returns.
  /// </summary>
  public ArrayAttribute(string name, ScalarAttribute elementAttribute, Type arrayType) : this(ixdedorDataSWIGPINVOKE.new_ArrayAttribute(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(arrayType)), true) {
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
