/*
 * Exposes a native block of per-contact-point data as properties, each backed by its own native
 * array. A getter wraps the array pointer from native code with ownership false and returns null
 * for a zero pointer. A setter passes the supplied wrapper's handle back, with null becoming a
 * zero pointer. Construction hands an upcast pointer to the EntityData base, while this class
 * keeps the original pointer for its own calls. Disposal releases at this level under a lock and
 * then chains to the base.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ContactPointData : ixdedorData.EntityData {
  /// <summary>
  /// The pointer as this type sees it. The base holds a separately upcast pointer into the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// ContactPointData_SWIGUpcast converts the pointer for the base, which may need a different
  /// address for the EntityData part. The ownership flag goes to the base, and Dispose here reads
  /// it back as the inherited swigCMemOwn.
  /// </summary>
  public ContactPointData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ContactPointData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers are swapped together; otherwise, base-class calls would still act on the
    // previous native object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ContactPointData_SWIGUpcast(cPtr));
  }

  protected
  override void Dispose(bool disposing) {
    // Holding the lock across the base call keeps this level's release and the base cleanup from
    // interleaving with another Dispose.
    lock(this) {
      if(isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // An AccessViolationException during unreference is swallowed, matching the other
            // wrappers, so disposal does not propagate it.
            try {unreference();} catch (System.AccessViolationException) {}
          }
      } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
      }
      // The base runs after this level has cleared the shared swigCMemOwn, so by then it sees the
      // flag as false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every getter in this class builds a new non-owning wrapper on each read. Two reads of the same
  /// property therefore give different managed objects, so compare them by handle, not by
  /// reference. Disposing a wrapper does not free the array.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t point {
    set {
      // The value's handle is passed to native code, and null becomes a zero pointer. This wrapper
      // keeps no managed reference to the value afterwards.
      ixdedorSWIGPINVOKE.ContactPointData_point_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_point_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Normals are stored as float vectors, while point and localForce use double vectors.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t normal {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_normal_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_normal_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t tangentU {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_tangentU_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_tangentU_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t tangentV {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_tangentV_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_tangentV_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// One double per contact point, read and written as a whole native array through the wrapper.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_double_t depth {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_depth_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_depth_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t state {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_state_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_state_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t velocity {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_velocity_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_velocity_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t localForce {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_localForce_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_localForce_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Each entry is a four-component vector of signed chars.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec4TT_signed_char_t_t indexSet {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_indexSet_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec4TT_signed_char_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_indexSet_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec4TT_signed_char_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t maxNormalForce {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_maxNormalForce_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_maxNormalForce_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// An array of per-point bool flags, exposed through its own wrapper type like the numeric
  /// arrays.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_bool_t enabled {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_enabled_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_enabled_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_bool_t(cPtr, false);
    } 
  }

  /// <summary>
  /// faceIndex1 and faceIndex2 are parallel unsigned int arrays that share one wrapper type. The
  /// same pairing is used by faceFeature1/2 with unsigned char entries and by
  /// elasticRestLengthShape1/2 with doubles.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t faceIndex1 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_faceIndex1_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_faceIndex1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t faceIndex2 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_faceIndex2_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_faceIndex2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_unsigned_int_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t faceFeature1 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_faceFeature1_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_faceFeature1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t faceFeature2 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_faceFeature2_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_faceFeature2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_unsigned_char_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Another double array, with the same wrap-on-read and null-on-zero handling as depth.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_double_t area {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_area_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_area_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t elasticRestLengthShape1 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_elasticRestLengthShape1_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_elasticRestLengthShape1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t elasticRestLengthShape2 {
    set {
      ixdedorSWIGPINVOKE.ContactPointData_elasticRestLengthShape2_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointData_elasticRestLengthShape2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a new native block and passes ownership true, so Dispose takes the release path for
  /// it.
  /// </summary>
  public ContactPointData() : this(ixdedorSWIGPINVOKE.new_ContactPointData(), true) {
  }

}

}
