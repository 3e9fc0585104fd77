/*
 * Wraps the native model for granular bodies. It can be built with or without a name, offers a
 * static accessor for a single shared model and a static factory for new bodies, and exposes
 * static attribute handles for the six per-body quantities. The attribute properties take no
 * instance pointer, so their values are shared by all callers. createInstance takes its result
 * wrapper from GranularBodyPtr's object pool instead of constructing one.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class GranularBodyModel : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must release the native object; cleared before any release.
  /// </summary>
  protected bool swigCMemOwn;

  public GranularBodyModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs Dispose(false) only if Dispose() was never called.
  /// </summary>
  ~GranularBodyModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted objects drop one reference, and an AccessViolationException raised by
        // unreference is swallowed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference counted has no public native destructor, so
          // disposal throws after clearing ownership; a second Dispose then does nothing.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before the native call, and a native error is rethrown once
  /// construction finishes.
  /// </summary>
  public GranularBodyModel(string name) : this(ixdedorSWIGPINVOKE.new_GranularBodyModel__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns whatever the parameterless native constructor returns.
  /// </summary>
  public GranularBodyModel() : this(ixdedorSWIGPINVOKE.new_GranularBodyModel__SWIG_1(), true) {
  }

  public static GranularBodyModel instance() {
    // The shared model comes back non-owning, so disposing this wrapper releases nothing; a zero
    // pointer gives null.
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_instance();
    return (cPtr == IntPtr.Zero) ? null : new GranularBodyModel(cPtr, false);
  }

  public static GranularBodyPtr createInstance() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_createInstance();
    // ret stays null when the native call returns a zero pointer, so callers must check the
    // result.
    GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero) {
      // A pooled GranularBodyPtr is reused and rebound to cPtr with ownership true, so the
      // returned wrapper owns the new native pointer.
      ret = GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Static, so the setter passes only value's pointer. The getter returns null or a non-owning
  /// wrapper around the shared attribute.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t angularVelocityAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t oldAngularVelocityAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The rotation attribute is typed over Quat, while the others hold Vec3 or double.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__QuatTT_double_t_t rotationAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_rotationAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__QuatTT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_rotationAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__QuatTT_double_t_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t torqueAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_torqueAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_torqueAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// inertia and invInertia attributes hold doubles rather than vectors.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t inertiaAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_inertiaAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_inertiaAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t invInertiaAttribute { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

}

}
