/*
 * Wraps a native component that holds ixdedorObject children. It exposes add, remove, lookup by
 * name or index, and two event fields. Strings are converted by ixdedorSWIG.StringToUtf8Bytes
 * before each native call, and calls taking a name rethrow any pending native exception
 * afterwards. Wrappers returned by load, getObject, getObjects and the event getters do not own
 * their native object, whereas the public constructors create owning ones. rebind and printSubtree
 * override base virtuals with Component's own native entry points.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Component : ixdedorObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Component_SWIGUpcast. swigCPtr keeps the Component
  /// pointer that every call here uses.
  /// </summary>
  public Component(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Component_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
  new static HandleRef getCPtr(Component obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Both pointers are replaced together so the base and this class keep referring to the same
  /// native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Component_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is cleared before unreference() or the throw. A second Dispose therefore skips
  /// both and reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass ()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero native pointer yields null. Otherwise the wrapper is built with false, so disposing it
  /// does not release the loaded component.
  /// </summary>
  public static Component load(string path) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Component_load(ixdedorSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter passes the given wrapper's handle. The getter builds a new non-owning wrapper on
  /// each read, or returns null when native code gives a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t addObjectEvent {
    set {
      ixdedorSWIGPINVOKE.Component_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Component_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t removeObjectEvent {
    set {
      ixdedorSWIGPINVOKE.Component_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Component_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The name is converted to UTF-8 first. Any exception queued by the native constructor is
  /// rethrown after the owning wrapper exists.
  /// </summary>
  public Component(string name) : this(ixdedorSWIGPINVOKE.new_Component__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Component() : this(ixdedorSWIGPINVOKE.new_Component__SWIG_1(), true) {
  }

  /// <summary>
  /// assignContext is passed through as given. The one-argument overload calls a separate native
  /// entry point, so no default is filled in on the managed side.
  /// </summary>
  public virtual void addObject(ixdedorObject object_, bool assignContext) {
    ixdedorSWIGPINVOKE.Component_addObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_), assignContext);
  }

  public virtual void addObject(ixdedorObject object_) {
    ixdedorSWIGPINVOKE.Component_addObject__SWIG_1(swigCPtr, ixdedorObject.getCPtr(object_));
  }

  public virtual void removeObject(ixdedorObject object_) {
    ixdedorSWIGPINVOKE.Component_removeObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_));
  }

  /// <summary>
  /// The object is removed by name and index. Any exception queued by native code is rethrown.
  /// </summary>
  public void removeObject(string name, uint index) {
    ixdedorSWIGPINVOKE.Component_removeObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    ixdedorSWIGPINVOKE.Component_removeObject__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    ixdedorSWIGPINVOKE.Component_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// The result is always a plain ixdedorObject wrapper, never a more derived type. It does not own the
  /// object and is null when native code finds nothing.
  /// </summary>
  public ixdedorObject getObject(string name, uint index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Component_getObject__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorObject getObject(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Component_getObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes from native code for the given name, and a pending native exception is
  /// rethrown before it is returned.
  /// </summary>
  public uint getNumObjects(string name) {
    uint ret = ixdedorSWIGPINVOKE.Component_getNumObjects(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is non-owning and is built without a zero check, so it wraps whatever pointer
  /// native code returns.
  /// </summary>
  public ObjectRefVector getObjects() {
    ObjectRefVector ret = new ObjectRefVector(ixdedorSWIGPINVOKE.Component_getObjects(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Calls through a base-class reference still reach Component_rebind and Component_printSubtree,
  /// because these methods override.
  /// </summary>
  public override void rebind() {
    ixdedorSWIGPINVOKE.Component_rebind(swigCPtr);
  }

  public override void printSubtree() {
    ixdedorSWIGPINVOKE.Component_printSubtree(swigCPtr);
  }

}

}
