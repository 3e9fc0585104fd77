/*
 * Base wrapper for native attributes. It is built from a name and a Type, and it forwards each
 * query for the id, type, full name, element count and default value along with its handle.
 * Returned Type and Value objects are wrapped with ownership set to false, and they are null when
 * the native side returns a zero pointer.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class Attribute : ixdedor.ixdedorObject {
  private HandleRef swigCPtr;

  public Attribute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.Attribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(Attribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.Attribute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
                                                        // Reference-counted objects are released by dropping
                                                        // one reference. An AccessViolationException raised
                                                        // during that call is caught and ignored.
                                                        unreference();
                                                    } catch (System.AccessViolationException) {
                                                    }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not reference-counted cannot be deleted from here. An owning wrapper
          // throws MethodAccessException after clearing its flag, so a repeat Dispose does not
          // throw again, and the throw skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public Attribute(string name, Type type) : this(ixdedorDataSWIGPINVOKE.new_Attribute(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    return ixdedorDataSWIGPINVOKE.Attribute_getId(swigCPtr);
  }

  public Type getType() {
    // Each call builds a fresh non-owning Type wrapper, so two calls give distinct managed
    // objects.
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Attribute_getType__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
  }

  public string fullName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.Attribute_fullName(swigCPtr));
  }

  public Value getNumElements() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Attribute_getNumElements__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  public Value getDefaultValue() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Attribute_getDefaultValue__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// Value.getCPtr is used to pass the value's handle, and the native setter receives it unchanged.
  /// </summary>
  public void setDefaultValue(Value value) {
    ixdedorDataSWIGPINVOKE.Attribute_setDefaultValue(swigCPtr, Value.getCPtr(value));
  }

}

}
