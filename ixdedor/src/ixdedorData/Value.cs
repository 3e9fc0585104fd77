namespace ixdedorData {
using global::System;
using global::System.Runtime.InteropServices;
using global::ixdedor;

/// <summary>
/// Node usually containing a piece of data connected to a <see cref="T:ixdedorData::Model"/>.
/// </summary>
public class Value : ixdedorObject {
  /// <summary>
  /// Hides the base handle with one typed for Value. The base class keeps the upcast address
  /// instead, so each level calls native code with the address its own type expects.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address while this class keeps the raw one. Both refer to the
  /// same native node.
  /// </summary>
  public Value(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.Value_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Internal method. Retrieves the swig C pointer held by the supplied object.
/// </summary>
/// <param name="obj">Object whose pointer is requested.</param>
/// <returns>The pointer of the supplied object.</returns>

  public new static HandleRef getCPtr(Value obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must be replaced together. Replacing only this one would leave calls made through
  /// the base class on the previous native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.Value_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and a finalizer-driven Dispose from both
    // releasing the same native node.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a repeated Dispose skips the release.
          swigCMemOwn = false;
          try {
            // Reference-counted nodes are released by lowering their count rather than by deleting
            // them.
            unreference();
          }
          catch(System.AccessViolationException) {
            // It is normal for the reference to already have been deleted at this point, 
            // since the smart pointer destructor runs before this. 
            // So we consume the exception here.
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // An owned node that is not reference counted has no public native destructor. Ownership
        // is dropped first, so only the first Dispose raises this exception.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t updateEvent {
    set {
      ixdedorDataSWIGPINVOKE.Value_updateEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.Value_updateEvent_get(swigCPtr);
      // The returned event wrapper does not own the native event, which stays with the node.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t(cPtr, false);
    } 
  }

/// <summary>
/// Constructor.
/// </summary>
/// <param name="name">Name of this Data instance.</param>
/// <param name="type">Type of this Data instance.</param>
  public Value(string name, Type type) : this(ixdedorDataSWIGPINVOKE.new_Value__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
    // Errors raised natively during the call are held as pending and are rethrown here as managed
    // exceptions.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor.
/// </summary>
/// <param name="type">Type of this Data instance.</param>
  public Value(Type type) : this(ixdedorDataSWIGPINVOKE.new_Value__SWIG_1(Type.getCPtr(type)), true) {
  }

/// <summary>
/// Set the value to bound to another data instance.
/// 
/// Set the value to bound to another data instance.This will cause this data instance to forward set- and get-calls 
/// that are type-compatible with the binding instance
/// </summary>
/// <param name="other">Binding data instance.</param>
  public void set(Value other)
{
    ixdedorDataSWIGPINVOKE.Value_set__SWIG_0(swigCPtr, Value.getCPtr(other));
  }

/// <summary>
/// Set data value back to its default value. The set of the default value function on data values, will not modify the data 
/// value directly but a staging storage of the value. The actual update will take place when the model's <see cref="!:ixdedorData::Model::update"/> -
/// function is called.
/// </summary>
  public void setDefaultValue() {
    ixdedorDataSWIGPINVOKE.Value_setDefaultValue(swigCPtr);
  }

/// <summary>
/// Set the value from the given expression string. The set of the expression function on data values, will not 
/// modify the data value directly but a staging storage of the value. The actual update will take place when
/// the model's <see cref="!:ixdedorData::Model::update"/>-function is called.
/// </summary>
/// <param name="expression">The value as a string expression.</param>
  public void setExpression(string expression) {
    // This only stages the value. The node shows it after the model's next update, and a bad
    // expression surfaces as the exception thrown below.
    ixdedorDataSWIGPINVOKE.Value_setExpression(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(expression));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the type of this data instance.
/// </summary>
/// <returns>Type of this data instance.</returns>
  public Type getType() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Value_getType__SWIG_0(swigCPtr);
    // The returned wrapper does not own the native type.
    return (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
  }

/// <summary>
/// Return the next data instance in the binding path.
/// </summary>
/// <returns>The next data instance in the binding path.</returns>
  public Value getBinding() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Value_getBinding__SWIG_0(swigCPtr);
    // Returns null when the native side reports no binding.
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

/// <summary>
/// Return the last data instance in the binding path. The root binding of an unbound instance ,will return itself.
/// </summary>
/// <returns>The root data instance in the binding path.</returns>
  public Value getRootBinding() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Value_getRootBinding__SWIG_0(swigCPtr);
    // An unbound node yields a new wrapper around this same native node. Compare results with
    // getCPtr, not by managed reference equality.
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

/// <summary>
/// Set the bind value to the given data instance. Binding a data instance to a dynamic array or a compound value, recursive bindings will 
/// be done that will associate the whole tree acording to the naming structure.
/// </summary>
/// <param name="binding">Bind value to be bound or, null to unbind.</param>
  public void bind(Value binding) {
    ixdedorDataSWIGPINVOKE.Value_bind(swigCPtr, Value.getCPtr(binding));
  }

/// <summary>
/// Breaks the binding chain associated with this data instance.
/// </summary>
///<param name="removeAutoBindPath">This flag will remove all autobind paths so that the potential rebind-function will not bind the value again.</param>
  public void unbind(bool removeAutoBindPath) {
    ixdedorDataSWIGPINVOKE.Value_unbind__SWIG_0(swigCPtr, removeAutoBindPath);
  }

/// <summary>
/// Breaks the binding chain associated with this data instance.
/// </summary>
  public void unbind() {
    ixdedorDataSWIGPINVOKE.Value_unbind__SWIG_1(swigCPtr);
  }

  public override void rebind() {
    ixdedorDataSWIGPINVOKE.Value_rebind(swigCPtr);
  }

/// <summary>
/// Return true if the data instance is not null.
/// </summary>
  public bool isValid() {
    return ixdedorDataSWIGPINVOKE.Value_isValid(swigCPtr);
  }


/// <summary>
/// Prints the representation of this data instance including the type and its full name in the model.
/// The representation is dependent on the data that the instance is holding.
/// </summary>
  public void print() {
    ixdedorDataSWIGPINVOKE.Value_print(swigCPtr);
  }

/// <summary>
/// Retrieve the representation of this data instance as a string.
/// The representation is dependent on the data that the instance is holding.
/// </summary>
/// <returns>A string representation of this data instance.</returns>
  public new string toString() {
    // This is declared new, so it hides the base toString instead of overriding it. A call through
    // an ixdedorObject reference reaches the base version.
    return ixdedorSWIG.Utf8BytesToString(ixdedorDataSWIGPINVOKE.Value_toString(swigCPtr));
  }

/// <summary>
/// Determines if the other data instance is alias compatible or type equal.
/// alias compatibility or type equality
/// </summary>
/// <param name="other">Another data instance to which one should test type compatibility.</param>
/// <returns>True if the two data instances are alias compatible or type equal, otherwise false.</returns>
  public bool isTypeCompatible(Value other) {
    // A null other reaches native code as a null pointer through getCPtr.
    return ixdedorDataSWIGPINVOKE.Value_isTypeCompatible(swigCPtr, Value.getCPtr(other));
  }

/// <summary>
/// Clone this data instance.
/// </summary>
/// <returns>The newly created data instance.</returns>
  public Value clone() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Value_clone(swigCPtr);
    // The clone is wrapped without ownership, so disposing this wrapper never releases the cloned
    // node.
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

/// <summary>
/// Static method. Copies the target type into the source type given they are either type-compatible or alias-compatible.
/// The target data is bound to its original source.
/// </summary>
/// <param name="target">Target data instance.</param>
/// <param name="source">Source data instance</param>
  public static void copy(Value target, Value source) {
    // Both arguments pass through getCPtr, so a null target or source reaches native code as a
    // null pointer.
    ixdedorDataSWIGPINVOKE.Value_copy(Value.getCPtr(target), Value.getCPtr(source));
  }

/// <summary>
/// Assignment operator.
/// </summary>
/// <param name="other">Right-hand-side value.</param>
  public void set(ValueRef other)
{
    ixdedorDataSWIGPINVOKE.Value_set__SWIG_3(swigCPtr, ValueRef.getCPtr(other));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
