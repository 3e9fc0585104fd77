/*
 * Wraps a native smart reference to a ScriptIDEData object, forwarding each call through
 * ixdedorPythonSWIGPINVOKE to the native reference held in swigCPtr. The constructors create a new
 * native reference, owned by this wrapper, that is empty, built from a ScriptIDEData, or copied
 * from another reference. Assign and the accessors instead return wrappers with ownership false
 * that never release what they point at. Dispose releases the owned reference at most once,
 * through this class's own unreference method or through native deletion, depending on
 * isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPython {

/**
  Representing a reference to a shared object. (SmartPointer to a SmartPointerEmbedded type.)
*/
public unsafe class ScriptIDEDataRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native reference that every method forwards to; getCPtr exposes it for calls that take another
  /// reference.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native reference; Dispose clears it first so
  /// release runs once.
  /// </summary>
  protected bool swigCMemOwn;
      
  /// <summary>
  /// cMemoryOwn is true for the constructors below and false for the wrappers returned by Assign.
  /// </summary>
  public ScriptIDEDataRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper becomes a zero pointer, so methods such as Assign, swap or LessThan can pass
  /// null through to the native call.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDEDataRef obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  ~ScriptIDEDataRef()
  {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing)
  {
    // Inside this class, the call to unreference() resolves to the parameterless unreference
    // declared below, which drops one native reference. An AccessViolationException from it is
    // caught. Non-referenced classes delete the native object instead.
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
	    unreference();
	  }
	  catch(AccessViolationException) {
	  }
        }
      }
      else {
	if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorPythonSWIGPINVOKE.delete_ScriptIDEDataRef(swigCPtr);
        }
      }
    }
  }
  
  /// <summary>
  /// Creates an empty native reference owned by this wrapper.
  /// </summary>
  public ScriptIDEDataRef() : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Unlike the copy constructor below, no pending exception is checked after creating the
  /// reference from ptr.
  /// </summary>
  public ScriptIDEDataRef(ScriptIDEData ptr) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_1(ScriptIDEData.getCPtr(ptr)), true) {
  }

  public ScriptIDEDataRef(ScriptIDEDataRef rp) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRef__SWIG_2(ScriptIDEDataRef.getCPtr(rp)), true) {
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native assignment returns, so disposing
  /// the result leaves the native reference alone.
  /// </summary>
  public ScriptIDEDataRef Assign(ScriptIDEDataRef rp) {
    ScriptIDEDataRef ret = new ScriptIDEDataRef(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_Assign__SWIG_0(swigCPtr, ScriptIDEDataRef.getCPtr(rp)), false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptIDEDataRef Assign(ScriptIDEData ptr) {
    ScriptIDEDataRef ret = new ScriptIDEDataRef(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_Assign__SWIG_1(swigCPtr, ScriptIDEData.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(ScriptIDEDataRef rp) {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_LessThan(swigCPtr, ScriptIDEDataRef.getCPtr(rp));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer even when it is zero, unlike __deref__, get and release, which map
  /// a zero pointer to null.
  /// </summary>
  public ScriptIDEData __ref__() {
    ScriptIDEData ret = new ScriptIDEData(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef___ref__(swigCPtr), false);
    return ret;
  }

  public ScriptIDEData __deref__() {
    global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef___deref__(swigCPtr);
    ScriptIDEData ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
    return ret;
  }

  public ScriptIDEData get() {
    global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_get(swigCPtr);
    ScriptIDEData ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the object, and a zero pointer yields null.
  /// </summary>
  public ScriptIDEData release() {
    global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_release(swigCPtr);
    ScriptIDEData ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
    return ret;
  }

  public void forceClear() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_forceClear(swigCPtr);
  }

  public void swap(ScriptIDEDataRef rp) {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_swap(swigCPtr, ScriptIDEDataRef.getCPtr(rp));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_size(swigCPtr);
    return ret;
  }

  public string returnData(uint i) {
    // The native text comes back as UTF-8 bytes and is decoded by Utf8BytesToString.
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_returnData(swigCPtr, i));
    return ret;
  }

  public bool matching(string regex) {
    // The pattern is encoded to UTF-8 before the call, and a native error is rethrown.
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_matching(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(regex));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint hash() {
    uint ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_hash(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_str(swigCPtr));
    return ret;
  }

  public string type() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_type(swigCPtr));
    return ret;
  }

  public bool isGood() {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_isGood(swigCPtr);
    return ret;
  }

  public void reference(IntPtr ptr) {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// This is the overload that Dispose calls for referenced classes.
  /// </summary>
  public void unreference() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRef_getReferenceCount(swigCPtr);
    return ret;
  }

}

}
