/*
 * Wraps a native interaction object: each method forwards the stored handle to a P/Invoke entry
 * point, marshals strings as UTF-8 and rethrows exceptions the native side left pending. Returned
 * objects are wrapped without ownership, except Uuid, whose wrapper frees its native value.
 * Disposal runs the same ownership check as the other wrappers before handing off to Referenced.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class Interaction : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to Referenced, while swigCPtr keeps the original;
  /// cMemoryOwn decides whether disposal releases the native object.
  /// </summary>
  public Interaction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Interaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(Interaction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Interaction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        // Here the native destructor is not public, so an owned instance of a non-referenced class
        // raises MethodAccessException instead of being deleted.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public Interaction() : this(ixdedorSWIGPINVOKE.new_Interaction(), true) {
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.Interaction_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    // Any error the native setter recorded during this call is rethrown here as a managed
    // exception.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Interaction_getName(swigCPtr));
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    ixdedorSWIGPINVOKE.Interaction_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Interaction_getPropertyContainer__SWIG_0(swigCPtr);
    // A zero pointer yields null; otherwise the wrapper does not own the container, so disposing
    // it leaves the native object alive.
    return (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    return ixdedorSWIGPINVOKE.Interaction_hasPropertyContainer(swigCPtr);
  }

  public virtual void updateForce(DynamicsSystem dynamicsSystem) {
    ixdedorSWIGPINVOKE.Interaction_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
  }

  public static Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Interaction_fromSerializable(Serializable.getCPtr(obj));
    // A zero result yields null rather than a wrapper around an empty handle.
    return (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Interaction_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // Unlike the other getters, the Uuid wrapper owns its native value and releases it when
    // disposed.
    return new Uuid(ixdedorSWIGPINVOKE.Interaction_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.Interaction_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorSWIGPINVOKE.Interaction_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.Interaction_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.Interaction_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.Interaction_getEnableSerialization(swigCPtr);
  }

}

}
