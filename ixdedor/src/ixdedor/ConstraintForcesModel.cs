/*
 * Wraps a native constraint-forces model object for managed callers, reaching it only through
 * ixdedorSWIGPINVOKE entry points that receive a HandleRef to the native pointer. Objects come
 * either from the public constructors, which take ownership, or from instance(), which does not.
 * The ownership flag decides what Dispose releases. Sixteen static attribute properties expose
 * native attribute descriptors that need no instance. createInstance() hands out a
 * ConstraintForcesPtr, the typed handle used to read and write one entity's fields. A pending
 * exception recorded during native construction is retrieved and thrown after the call returns.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The two fields below must agree: swigCPtr names the native object, and swigCMemOwn says whether
/// this wrapper must release it. Every member reads them, and Dispose clears the flag.
/// </summary>
public class ConstraintForcesModel : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole of each P/Invoke call that receives it,
  /// so the finalizer cannot run while native code is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that created their native object. Dispose resets it to false before
  /// acting, so a second Dispose or the finalizer finds nothing left to release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without any native call. Pass cMemoryOwn true only when this
  /// wrapper should release the object, as the public constructors do, and false for borrowed
  /// pointers such as those from instance().
  /// </summary>
  public ConstraintForcesModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null argument becomes a HandleRef over
  /// IntPtr.Zero, so the native side receives a null pointer instead of the managed side throwing.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesModel obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Swaps the native pointer in place but leaves swigCMemOwn unchanged, so the caller must make
  /// sure the ownership flag still matches the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only if finalization was not suppressed by Dispose(), and goes through the same release
  /// path with disposing false.
  /// </summary>
  ~ConstraintForcesModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so a Dispose call and the finalizer cannot both see swigCMemOwn as true.
  /// Clearing the flag before the release call means that even if that call throws, no later call
  /// tries again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
	  if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
			// Any AccessViolationException raised by unreference is caught and dropped, so
			// disposal, including from the finalizer, does not propagate it.
			unreference();
          } catch (System.AccessViolationException) {
          }
        }
	  }
	  else {
        // On this branch no release call is made for an owned, non-null pointer: the flag is
        // cleared and a MethodAccessException is thrown. Dispose() therefore throws before
        // reaching GC.SuppressFinalize, and the later finalizer run then finds the flag false and
        // returns quietly.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
	  }
    }
  }

  /// <summary>
  /// Encodes name as UTF-8 bytes, lets native code build the object and owns the result. The
  /// pending-exception check runs only after the chained constructor has already wrapped the
  /// returned pointer.
  /// </summary>
  public
 ConstraintForcesModel(string name) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesModel__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a default native object and takes ownership of it; this overload makes no
  /// pending-exception check.
  /// </summary>
  public
 ConstraintForcesModel() : this(ixdedorSWIGPINVOKE.new_ConstraintForcesModel__SWIG_1(), true) {
  }

  /// <summary>
  /// Returns a non-owning wrapper over the pointer native code hands back, or null when that
  /// pointer is zero. Each call allocates a fresh wrapper, and disposing any of them never releases
  /// the native object.
  /// </summary>
  public
 static ConstraintForcesModel instance() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_instance();
    return (cPtr == IntPtr.Zero) ? null : new ConstraintForcesModel(cPtr, false);
  }

  /// <summary>
  /// Creates a new native entity and returns it as an owning ConstraintForcesPtr, so the caller is
  /// responsible for disposing the returned handle.
  /// </summary>
  public
 static ConstraintForcesPtr createInstance() {
    return new ConstraintForcesPtr(ixdedorSWIGPINVOKE.ConstraintForcesModel_createInstance(), true);
  }

  /// <summary>
  /// Static attribute descriptors. Each getter wraps the native pointer without ownership, or
  /// returns null for a zero pointer. Each setter passes value through getCPtr, so assigning null
  /// sends a zero pointer. They take no instance, so they behave the same whichever wrapper is in
  /// hand.
  /// </summary>
  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t nameAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_nameAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_nameAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// Uses the same Name-typed descriptor wrapper as nameAttribute but reads and writes its own
  /// native entry points.
  /// </summary>
  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t typeAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_typeAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_typeAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Name_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// The four body force and torque descriptors use the Vec3-of-double attribute wrapper; the
  /// remaining ten, from motor1 to currentSpeed2, use the double wrapper.
  /// </summary>
  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t body1ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_body1ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_body1ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t body2ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_body2ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_body2ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t body1TorqueAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_body1TorqueAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_body1TorqueAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t body2TorqueAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_body2TorqueAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_body2TorqueAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
  }

  /// <summary>
  /// Getters build a new wrapper on every read, so ReferenceEquals on two reads is false even when
  /// native code returns the same pointer.
  /// </summary>
  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t motor1ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_motor1ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_motor1ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t motor2ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_motor2ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_motor2ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t lock1ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_lock1ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_lock1ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t lock2ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_lock2ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_lock2ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t range1ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_range1ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_range1ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t range2ForceAttribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_range2ForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_range2ForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t angle1Attribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_angle1Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_angle1Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t angle2Attribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_angle2Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_angle2Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t currentSpeed1Attribute {
    get {
      // Each read calls into native code again instead of returning a cached managed wrapper.
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_currentSpeed1Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_currentSpeed1Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

  public
 static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t currentSpeed2Attribute {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesModel_currentSpeed2Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesModel_currentSpeed2Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
  }

}

}
