/*
 * Exposes a native model describing the attribute layout of contact points: a singleton instance
 * plus static properties, one per attribute, that read or replace the native attribute
 * descriptors. Every getter wraps the native pointer in a fresh non-owning wrapper, or returns
 * null when the native side returns a zero pointer. Each setter passes the given wrapper's handle
 * to a native call. The attributes line up with ContactPointInstance's accessors and element
 * types: double vectors for point and local force, float vectors for normal, tangents and
 * velocity. Wrappers built by the public constructors own their native object, while instance()
 * returns one that does not.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ContactPointModel : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native model, with this wrapper as the handle's owner.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers built by the public constructors; Dispose acts on the native object
  /// only while this is set.
  /// </summary>
  protected bool swigCMemOwn;

  public ContactPointModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // Only the flag and the handle are stored here; construction of the native object happens in
    // the native call passed to this constructor.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(ContactPointModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactPointModel() {
    // The finalizer passes false, and the same release rules apply as for an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so cleanup is not repeated.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper, so the ownership check and
  /// the clearing of the flag happen as one step.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reference-counted models are released by dropping a reference, and the flag is cleared
          // first, so a later call does nothing.
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For a model that is not reference-counted there is no native delete to call, so an
          // owning wrapper throws instead. Because the flag was already cleared, a second Dispose
          // returns quietly.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

/// <summary>
/// ContactPointModel - The model for ContactPoint structure attributes.
/// </summary>
public ContactPointModel(string name) : this(ixdedorSWIGPINVOKE.new_ContactPointModel__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    // The name is converted to UTF-8 bytes before the native call, and any error the native
    // constructor left pending is rethrown here.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// ContactPointModel - The model for ContactPoint structure attributes.
/// </summary>
public ContactPointModel() : this(ixdedorSWIGPINVOKE.new_ContactPointModel__SWIG_1(), true) {
  }


/// <summary>
/// instance - Return the singleton instance of this class.
/// </summary>
/// <returns>The singleton instance of this class.</returns>
  public static ContactPointModel instance() {
    // The native side holds the singleton, so this only fetches its pointer.
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_instance();
    // A zero pointer becomes null. Otherwise the wrapper is created without ownership, so
    // disposing it never releases the singleton.
    return (cPtr == IntPtr.Zero) ? null : new ContactPointModel(cPtr, false);
  }

/// <summary>
/// pointAttribute - The attribute holding contact point locations.
/// </summary>
/// <returns>The attribute holding contact point locations.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t pointAttribute {
    set {
      // The setter is static, so it replaces the point descriptor for the model as a whole, not
      // for one wrapper.
      ixdedorSWIGPINVOKE.ContactPointModel_pointAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_pointAttribute_get();
      // A new wrapper is created on every read, so two reads of this property compare unequal by
      // reference even when they refer to the same native attribute.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

/// <summary>
/// normalAttribute - The attribute holding contact point normal.
/// </summary>
/// <returns>The attribute holding contact point normal.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t normalAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_normalAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_normalAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Holds float vectors, like the normal, whereas point and local force use double vectors.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t tangentUAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_tangentUAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_tangentUAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

/// <summary>
/// tangentVAttribute - Tangent vector used by the solver (front direction in
/// tires).
/// </summary>
/// <returns>Tangent vector used by the solver (front direction in tires).</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t tangentVAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_tangentVAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_tangentVAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

/// <summary>
/// depthAttribute - penetration depth.
/// </summary>
/// <returns>penetration depth.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t depthAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_depthAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_depthAttribute_get();
      // Depth is a single double per contact point, matching the double pointer that
      // ContactPointInstance.depth returns.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

/// <summary>
/// stateAttribute - The contact state of the contact point.
/// </summary>
/// <returns>The contact state of the contact point.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t stateAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_stateAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_stateAttribute_get();
      // Elements are unsigned bytes, the same element type as the two face-feature attributes
      // below.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
    } 
  }

/// <summary>
/// velocityAttribute - The contact point velocity.
/// </summary>
/// <returns>The contact point velocity.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t velocityAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_velocityAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_velocityAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

/// <summary>
/// localForceAttribute - force vector in the shape local coordinate frame.
/// </summary>
/// <returns>force vector in the shape local coordinate frame.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t localForceAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_localForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_localForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

/// <summary>
/// indexSetAttribute - The LCP index set, or shape feature id.
/// </summary>
/// <returns>The LCP index set, or shape feature id.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec4TT_signed_char_t_t indexSetAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_indexSetAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec4TT_signed_char_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_indexSetAttribute_get();
      // Each element is a four-component vector of signed bytes, matching
      // ContactPointInstance.indexSet.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_ixdedor__Vec4TT_signed_char_t_t(cPtr, false);
    } 
  }

/// <summary>
/// maxNormalForceAttribute - max normal force that this contact point can
/// resist.
/// </summary>
/// <returns>max normal force that this contact point can resist.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t maxNormalForceAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_maxNormalForceAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_maxNormalForceAttribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

/// <summary>
/// enabledAttribute - enabled flag.
/// </summary>
/// <returns>enabled flag.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_bool_t enabledAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_enabledAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_enabledAttribute_get();
      // Wraps the attribute behind ContactPointInstance.enabled, one bool per contact point.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_bool_t(cPtr, false);
    } 
  }

/// <summary>
/// faceIndex1Attribute - face index in shape 1.
/// </summary>
/// <returns>face index in shape 1.</returns>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t faceIndex1Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_get();
      // Face indices are unsigned ints, while the matching face-feature attributes use unsigned
      // bytes.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Follows the same pattern as faceIndex1Attribute, for the second shape of the contact.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t faceIndex2Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t faceFeature1Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t faceFeature2Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t areaAttribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_areaAttribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_areaAttribute_get();
      // Area is stored as a double, like depth and max normal force.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t elasticRestLengthShape1Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_elasticRestLengthShape1Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_elasticRestLengthShape1Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The second-shape counterpart of elasticRestLengthShape1Attribute, with the same double element
  /// type and the same non-owning read.
  /// </summary>
  public static SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t elasticRestLengthShape2Attribute {
    set {
      ixdedorSWIGPINVOKE.ContactPointModel_elasticRestLengthShape2Attribute_set(SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointModel_elasticRestLengthShape2Attribute_get();
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ScalarAttributeTT_double_t(cPtr, false);
    } 
  }

}

}
