namespace ixdedorData {
using global::System;
using global::System.Runtime.InteropServices;
using global::ixdedor;

/// <summary>
/// Managed handle to a native reference-counting pointer to a Value. It also forwards most Value
/// members, so a node can be used through the handle directly.
/// </summary>
public class ValueRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ValueRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // When cMemoryOwn is true, Dispose releases the native handle. Wrappers returned by Assign
    // pass false and never release it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal method. Retrieves the swig C pointer held by the supplied object.
  /// </summary>
  /// <param name="obj">Object whose pointer is requested.</param>
  /// <returns>The pointer of the supplied object.</returns>
  public new static HandleRef getCPtr(ValueRef obj)
 {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  ~ValueRef() {
    // Handles that are never disposed explicitly still release their native pointer when
    // collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native side is already handled, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from releasing the same handle twice. No
  /// base Dispose is called here.
  /// </summary>
  protected virtual void Dispose(bool disposing)  { lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared first, so a second Dispose does nothing.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
            // It is normal for the reference to already have been deleted at this point, 
            // since the smart pointer destructor runs before this. 
            // So we consume the exception here.
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Handles that are not reference counted are deleted directly.
        ixdedorDataSWIGPINVOKE.delete_ValueRef(swigCPtr);
      }
    }
  }
  /// <summary>
  /// Creates an empty handle. get() returns null until a node is assigned.
  /// </summary>
  public ValueRef() : this(ixdedorDataSWIGPINVOKE.new_ValueRef__SWIG_0(), true) {
  }

  public ValueRef(Value ptr) : this(ixdedorDataSWIGPINVOKE.new_ValueRef__SWIG_1(Value.getCPtr(ptr)), true) {
  }

  public ValueRef(ValueRef rp) : this(ixdedorDataSWIGPINVOKE.new_ValueRef__SWIG_2(ValueRef.getCPtr(rp)), true) {
    // A native failure while copying the other handle is rethrown here as a managed exception.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compatibility method. Assigns this ref-pointer the state of a Boost::intrusive_ptr 
  /// </summary>
  /// <param name="rp">ref-object whose state is assigned to this object</param>
  /// <returns>A reference to this object</returns>
  public ValueRef Assign(ValueRef rp) {
    // The result wraps this same native handle without ownership. Disposing it releases nothing,
    // and changes made through it show up on this object.
    ValueRef ret = new ValueRef(ixdedorDataSWIGPINVOKE.ValueRef_Assign__SWIG_0(swigCPtr, ValueRef.getCPtr(rp)), false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compatibility method. Assigns this object a pre-existing pointer
  /// </summary>
  /// <param name="ptr">pointer to the existing eference that this object is to reference</param>
  /// <returns>A reference to this object</returns>
  public ValueRef Assign(Value ptr) {
    // Like the other Assign, the returned wrapper is non-owning and aliases this handle.
    return new ValueRef(ixdedorDataSWIGPINVOKE.ValueRef_Assign__SWIG_1(swigCPtr, Value.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Intrusive_ptr compatibility method
  /// </summary>
  /// <param name="rp">Lhs of relational operator</param>
  /// <returns>True if this object references same object as lhs, false otherwise</returns>
  public bool LessThan(ValueRef rp) {
    bool ret = ixdedorDataSWIGPINVOKE.ValueRef_LessThan(swigCPtr, ValueRef.getCPtr(rp));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dereferences this reference object to a dumb pointer.
  /// </summary>
  /// <returns>The referenced object</returns>
  public Value __ref__() {
    // Unlike get(), there is no zero check here. An empty handle yields a Value wrapping a zero
    // pointer rather than null.
    return new Value(ixdedorDataSWIGPINVOKE.ValueRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Dereferences the dumb pointer of this reference object to an ixdedorSWIG.RefProxyObject.
  /// </summary>
  /// <returns>The wrapped referenced object if the contained object is valid and an ixdedorSWIG.RefProxyObject subclass, otherwise null</returns>
  public Value __deref__() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// Dereference the reference pointer
  /// </summary>
  /// <returns>The contained object</returns>
  public Value get() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_get(swigCPtr);
    // Returns null when the handle is empty.
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// Intrusive_ptr compatibility method
  /// </summary>
  /// <returns>True if the contained pointer is not NULL, false otherwise</returns>
  public bool Not() {
    return ixdedorDataSWIGPINVOKE.ValueRef_Not(swigCPtr);
  }

  /// <summary>
  /// Verifies that the contained pointer is not null and not deleted.
  /// </summary>
  /// <returns>True if the contained object is not NULL, false otherwise</returns>
  public bool isValid() {
    return ixdedorDataSWIGPINVOKE.ValueRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Releases the the reference and returns the dumb pointer that was previously held.
  /// </summary>
  /// <returns>The object previously held by this reference</returns>
  public Value release() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_release(swigCPtr);
    // The returned wrapper does not own the node. Whoever keeps it must keep the node alive
    // through some other reference.
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// Force clears the contained object and releases it without updating the reference count. <b>Use this method with extreme caution.</b>
  /// </summary>
  public void forceClear() {
    ixdedorDataSWIGPINVOKE.ValueRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Intrusive_ptr compatibility method.
  /// </summary>
  /// <param name="rp">Reference that will swap managed objects with this one</param>
  public void swap(ValueRef rp) {
    ixdedorDataSWIGPINVOKE.ValueRef_swap(swigCPtr, ValueRef.getCPtr(rp));
    // A native failure during the swap is rethrown as a managed exception. Check which state both
    // handles are in before relying on them.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t updateEvent {
    set {
      ixdedorDataSWIGPINVOKE.ValueRef_updateEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_updateEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// From here on, members forward to the referenced Value and follow the same rules as the
  /// matching Value members, including staging for setExpression and setDefaultValue.
  /// </summary>
  public void set(Value other) {
    ixdedorDataSWIGPINVOKE.ValueRef_set__SWIG_0(swigCPtr, Value.getCPtr(other));
  }

  public void set(ValueRef other) {
    ixdedorDataSWIGPINVOKE.ValueRef_set__SWIG_3(swigCPtr, ValueRef.getCPtr(other));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultValue() {
    ixdedorDataSWIGPINVOKE.ValueRef_setDefaultValue(swigCPtr);
  }

  public void setExpression(string expression) {
    ixdedorDataSWIGPINVOKE.ValueRef_setExpression(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(expression));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Type getType() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getType__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
  }

  public Value getBinding() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getBinding__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  public Value getRootBinding() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getRootBinding__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  public void bind(Value binding) {
    ixdedorDataSWIGPINVOKE.ValueRef_bind(swigCPtr, Value.getCPtr(binding));
  }

  public void unbind(bool removeAutoBindPath) {
    ixdedorDataSWIGPINVOKE.ValueRef_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
  }

  public void unbind() {
    ixdedorDataSWIGPINVOKE.ValueRef_unbind__SWIG_1(swigCPtr);
  }

  public void rebind() {
    ixdedorDataSWIGPINVOKE.ValueRef_rebind(swigCPtr);
  }

  public void print() {
    ixdedorDataSWIGPINVOKE.ValueRef_print(swigCPtr);
  }

  public string toString() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_toString(swigCPtr));
  }

  public bool isTypeCompatible(Value other) {
    return ixdedorDataSWIGPINVOKE.ValueRef_isTypeCompatible(swigCPtr, Value.getCPtr(other));
  }

  public Value clone() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// Unlike the static Value.copy, this is an instance method. The handle is passed along with
  /// target and source.
  /// </summary>
  public void copy(Value target, Value source) {
    ixdedorDataSWIGPINVOKE.ValueRef_copy(swigCPtr, Value.getCPtr(target), Value.getCPtr(source));
  }

  public void setEnableRebind(bool flag) {
    ixdedorDataSWIGPINVOKE.ValueRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    return ixdedorDataSWIGPINVOKE.ValueRef_getEnableRebind(swigCPtr);
  }

  public string generateName(string bindPath) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    // Name generation can fail natively for a given bindPath. That failure is rethrown here as a
    // managed exception.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_getName(swigCPtr));
  }

  public void setName(string name) {
    ixdedorDataSWIGPINVOKE.ValueRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_getImplementationName(swigCPtr));
  }

  public string fullName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_fullName(swigCPtr));
  }

  public string fullPath() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_fullPath__SWIG_0(swigCPtr));
  }

  public string fullPath(ixdedorObject root) {
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.ValueRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
  }

  public uint getId() {
    return ixdedorDataSWIGPINVOKE.ValueRef_getId(swigCPtr);
  }

  public ixdedorObject getContext() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public bool hasParent(ixdedorObject node) {
    return ixdedorDataSWIGPINVOKE.ValueRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
  }

  public ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.ValueRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public bool isUnique() {
    return ixdedorDataSWIGPINVOKE.ValueRef_isUnique(swigCPtr);
  }

  public void printSubtree() {
    ixdedorDataSWIGPINVOKE.ValueRef_printSubtree(swigCPtr);
  }

  public void setContext(ixdedorObject context) {
    ixdedorDataSWIGPINVOKE.ValueRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }

  public void setId(uint id) {
    ixdedorDataSWIGPINVOKE.ValueRef_setId(swigCPtr, id);
  }

  public void reference(IntPtr ptr) {
    // reference and unreference change the count of the referenced node directly, not through this
    // handle's ownership. Unmatched calls change when the node is freed.
    ixdedorDataSWIGPINVOKE.ValueRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorDataSWIGPINVOKE.ValueRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorDataSWIGPINVOKE.ValueRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorDataSWIGPINVOKE.ValueRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorDataSWIGPINVOKE.ValueRef_getReferenceCount(swigCPtr);
  }

}

}
