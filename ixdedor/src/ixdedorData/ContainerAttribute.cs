/*
 * Wraps a native attribute whose elements are described by a ScalarAttribute. It is built from a
 * name, that element attribute and a container Type, and it sits between Attribute and
 * ArrayAttribute. Its Dispose releases by unreference or by native delete and then chains to
 * Attribute, whose release branches see the already-cleared shared flag.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class ContainerAttribute : Attribute {
  private HandleRef swigCPtr;

  public ContainerAttribute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.ContainerAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContainerAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.ContainerAttribute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
                                                        unreference();
                                                    } catch (System.AccessViolationException) {
                                                    }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorDataSWIGPINVOKE.delete_ContainerAttribute(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A native construction error is rethrown after the call. The caller then gets the exception and
  /// no wrapper.
  /// </summary>
  public ContainerAttribute(string name, ScalarAttribute elementAttribute, Type containerType) : this(ixdedorDataSWIGPINVOKE.new_ContainerAttribute(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(containerType)), true) {
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element attribute comes back as a non-owning wrapper, or as null on a zero pointer. Each
  /// call makes a new wrapper.
  /// </summary>
  public ScalarAttribute getElementAttribute() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ContainerAttribute_getElementAttribute__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScalarAttribute(cPtr, false);
  }

}

}
