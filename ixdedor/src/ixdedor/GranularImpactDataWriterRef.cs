/*
 * Holds one native pointer object that refers to a GranularImpactDataWriter, and exposes both
 * pointer operations and the pointee's listener and object methods through it. Each call forwards
 * the stored handle to ixdedorSWIGPINVOKE; calls that can fail natively check for a pending
 * exception afterwards and rethrow it. The wrapper owns the native pointer object when it is built
 * by the public constructors and frees it in Dispose, either by dropping a reference or by
 * deleting it. Most wrappers it hands back for pointees, objects, contexts and events are
 * non-owning, so their lifetime stays with the native side. Strings cross the boundary as UTF-8
 * bytes.
 */
namespace ixdedor
{

using System;
using System.Runtime.InteropServices;

public class GranularImpactDataWriterRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must release the native pointer object; it is cleared on release so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer object; with cMemoryOwn false, Dispose leaves the native
  /// object alone.
  /// </summary>
  public GranularImpactDataWriterRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }



  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions taking a pointer object get a null
  /// pointer rather than a managed failure.
  /// </summary>
  public static HandleRef getCPtr(GranularImpactDataWriterRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }



  /// <summary>
  /// The finalizer runs Dispose(false) for wrappers that were never disposed explicitly, so owned
  /// native memory is still released.
  /// </summary>
  ~GranularImpactDataWriterRef() {
    Dispose(false);
  }

  public
 void Dispose() {
    // SuppressFinalize after explicit disposal stops the finalizer from running the release path a
    // second time.
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }



  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects lose one reference and anything else is deleted outright;
      // ownership is cleared first in both cases, so the release happens at most once even if
      // Dispose and the finalizer both run.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised by unreference is swallowed here, so disposal does not
            // propagate it.
            this.unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_GranularImpactDataWriterRef(swigCPtr);
      }
    }
  }



  /// <summary>
  /// Creates an owning wrapper for a native pointer object built by its no-argument constructor.
  /// </summary>
  public GranularImpactDataWriterRef() : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_0(), true) {
  }



  /// <summary>
  /// Makes a new owned native pointer object for ptr; a null ptr is passed to the native
  /// constructor as a zero handle.
  /// </summary>
  public GranularImpactDataWriterRef(GranularImpactDataWriter ptr) : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_1(GranularImpactDataWriter.getCPtr(ptr)), true) {
  }



  /// <summary>
  /// Copies rp into a new, owned native pointer object; a native failure surfaces here as the
  /// pending exception.
  /// </summary>
  public GranularImpactDataWriterRef(GranularImpactDataWriterRef rp) : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriterRef__SWIG_2(GranularImpactDataWriterRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  public GranularImpactDataWriterRef Assign(GranularImpactDataWriterRef rp) {
    // The result is wrapped with cMemoryOwn false, so disposing it does not release the native
    // object this wrapper holds.
    GranularImpactDataWriterRef ret = new GranularImpactDataWriterRef(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_Assign__SWIG_0(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  public GranularImpactDataWriterRef Assign(GranularImpactDataWriter ptr) {
    GranularImpactDataWriterRef ret = new GranularImpactDataWriterRef(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_Assign__SWIG_1(swigCPtr, GranularImpactDataWriter.getCPtr(ptr)), false);
    return ret;
  }



  /// <summary>
  /// The comparison is done natively on the two pointer objects; rp goes through getCPtr, so a null
  /// rp becomes a zero handle.
  /// </summary>
  public bool LessThan(GranularImpactDataWriterRef rp) {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_LessThan(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  public GranularImpactDataWriter __ref__() {
    // Unlike get and __deref__, this always wraps the returned pointer, even a zero one, in a
    // non-owning wrapper.
    return new GranularImpactDataWriter(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef___ref__(swigCPtr), false);
  }



  public GranularImpactDataWriter __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef___deref__(swigCPtr);
    // A zero native pointer becomes null; otherwise the writer is wrapped without ownership, so
    // disposing that wrapper does not change the reference count.
    return (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
  }



  public GranularImpactDataWriter get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
  }



  public bool Not() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_Not(swigCPtr);
    return ret;
  }



  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_isValid(swigCPtr);
    return ret;
  }



  public GranularImpactDataWriter release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_release(swigCPtr);
    // Returns the pointee as a non-owning wrapper, or null for a zero pointer; what happens to
    // this pointer object's hold is decided natively.
    return (cPtr == IntPtr.Zero) ? null : new GranularImpactDataWriter(cPtr, false);
  }



  public void forceClear() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_forceClear(swigCPtr);
  }



  public void swap(GranularImpactDataWriterRef rp) {
    // rp goes through getCPtr, so a null rp reaches the native swap as a zero handle; any native
    // error is rethrown after the call.
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_swap(swigCPtr, GranularImpactDataWriterRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  /// <summary>
  /// From here on, calls take this pointer object's handle directly; no GranularImpactDataWriter
  /// wrapper is created for them.
  /// </summary>
  public void pre(double arg0) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_pre(swigCPtr, arg0);
  }



  public void post(double arg0) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_post(swigCPtr, arg0);
  }



  public new void addNotification() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_addNotification(swigCPtr);
  }



  public new void removeNotification() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeNotification(swigCPtr);
  }



  /// <summary>
  /// setMask and getMask pass the int through unchanged; its bit meaning is defined natively.
  /// </summary>
  public void setMask(int mask) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setMask(swigCPtr, mask);
  }



  public void preCollide(double time) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_preCollide(swigCPtr, time);
  }



  public void last(double time) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_last(swigCPtr, time);
  }



  public int getMask() {
    int ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getMask(swigCPtr);
    return ret;
  }



  public void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setEnable(swigCPtr, enable);
  }



  public bool isEnabled() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_isEnabled(swigCPtr);
    return ret;
  }



  /// <summary>
  /// Returns null when the native side reports no simulation; the returned wrapper does not own it.
  /// </summary>
  public new ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }



  public ixdedorSDK.EventListener.EventType getType() {
    // The native int is cast straight to EventType, so a value outside the enum is kept as an
    // unnamed enum value rather than rejected.
    ixdedorSDK.EventListener.EventType ret = (ixdedorSDK.EventListener.EventType)ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getType(swigCPtr);
    return ret;
  }



  public int getPriority() {
    int ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getPriority(swigCPtr);
    return ret;
  }



  public new Component load(string path) {
    // The path is sent as UTF-8 bytes; the loaded Component is returned non-owning, or null if the
    // native call yields no object, and a native error is rethrown only after that result is
    // built.
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_load(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  /// <summary>
  /// The getter and setter each reach the native member directly; the getter builds a new
  /// non-owning wrapper on every read, or returns null.
  /// </summary>
  public new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t addObjectEvent {
    set {
      ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_addObjectEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
    } 
  }



  public new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t removeObjectEvent {
    set {
      ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeObjectEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
    } 
  }



  public new void addObject(ixdedorObject object_, bool assignContext) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_addObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_), assignContext);
  }



  public new void addObject(ixdedorObject object_) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_addObject__SWIG_1(swigCPtr, ixdedorObject.getCPtr(object_));
  }



  public new void removeObject(ixdedorObject object_) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_));
  }



  /// <summary>
  /// Name-based removal converts the name to UTF-8 and checks for a pending native exception, which
  /// the object-based overload does not.
  /// </summary>
  public new void removeObject(string name, uint index) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  public new void removeObject(string name) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeObject__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  public new void removeAllObjects() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_removeAllObjects(swigCPtr);
  }



  public new ixdedorObject getObject(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  public new uint getNumObjects(string name) {
    uint ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getNumObjects(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  /// <summary>
  /// The vector wrapper is non-owning, so disposing it leaves the native collection in place.
  /// </summary>
  public new ObjectRefVector getObjects() {
    return new ObjectRefVector(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getObjects(swigCPtr), false);
  }



  public new void rebind() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_rebind(swigCPtr);
  }



  public new void printSubtree() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_printSubtree(swigCPtr);
  }



  public new void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setEnableRebind(swigCPtr, flag);
  }



  public new bool getEnableRebind() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getEnableRebind(swigCPtr);
    return ret;
  }



  public new string generateName(string bindPath) {
    // The native string result is decoded from UTF-8 before the pending-exception check runs.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }



  public new string getName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getName(swigCPtr));
    return ret;
  }



  public new void setName(string name) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  public new string getImplementationName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getImplementationName(swigCPtr));
    return ret;
  }



  public new string fullName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_fullName(swigCPtr));
    return ret;
  }



  public new string fullPath() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_fullPath__SWIG_0(swigCPtr));
    return ret;
  }



  public new string fullPath(ixdedorObject root) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
    return ret;
  }



  public new uint getId() {
    uint ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getId(swigCPtr);
    return ret;
  }



  public new ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }



  public new ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }



  public new bool hasParent(ixdedorObject node) {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
    return ret;
  }



  public new ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }



  public new bool isUnique() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_isUnique(swigCPtr);
    return ret;
  }



  public new void setContext(ixdedorObject context) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }



  public new void setId(uint id) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setId(swigCPtr, id);
  }



  public new void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_reference__SWIG_0(swigCPtr, ptr);
  }



  public new void reference() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_reference__SWIG_1(swigCPtr);
  }



  public new void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_unreference__SWIG_0(swigCPtr, ptr);
  }



  /// <summary>
  /// Dispose calls this overload for reference-counted objects, so a manual call followed by
  /// Dispose lowers the count twice.
  /// </summary>
  public new void unreference() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_unreference__SWIG_1(swigCPtr);
  }



  public new int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getReferenceCount(swigCPtr);
    return ret;
  }



  public new void setFinished() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setFinished(swigCPtr);
  }



  public new bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_isFinished(swigCPtr);
    return ret;
  }



  public new Uuid getUuid() {
    // Unlike the other accessors, the Uuid wrapper is created owning, so disposing it frees its
    // native object.
    return new Uuid(ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getUuid(swigCPtr), true);
  }



  public new void setUuid(Uuid uuid) {
    // The Uuid is passed by handle; a native error is rethrown here.
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  public new uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getIndex(swigCPtr);
    return ret;
  }



  public new void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setEnableSerialization(swigCPtr, flag);
  }



  public new bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getEnableSerialization(swigCPtr);
    return ret;
  }



  public new void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_setEnableUuidGeneration(swigCPtr, flag);
  }



  public new bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.GranularImpactDataWriterRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}
}
