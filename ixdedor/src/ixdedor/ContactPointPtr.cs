/*
 * Wraps a native contact-point pointer so managed code can read and write one contact record
 * through calls into ixdedorSWIGPINVOKE. The record holds position, normal and two tangents,
 * depth, velocity, local force, an enable flag, face indices and features, area and rest lengths.
 * Each wrapper keeps two handles to the same native object: its own, and an upcast one held by the
 * EntityPtr base; ReconfigureSwigPointer updates both together. Dispose unreferences owned
 * reference-counted objects, deletes other owned ones, and leaves non-owned ones alone.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ContactPointPtr : ixdedorData.EntityPtr {
  /// <summary>
  /// Hides the base handle: this one keeps the address as given, while the base holds the
  /// EntityPtr-typed address from ContactPointPtr_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address and the ownership flag. With cMemoryOwn false, as Assign
  /// uses, Dispose never releases the native object.
  /// </summary>
  public ContactPointPtr(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ContactPointPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero handle, so native functions receive a null
  /// pointer instead of this call throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ContactPointPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must change together; updating only this one would leave base-class calls going
  /// to the previous native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ContactPointPtr_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock stops two concurrent Dispose calls from both passing the ownership check, and
  /// clearing the flag before releasing makes any later Dispose skip the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is swallowed so disposal still
            // reaches base.Dispose below.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Reached only for an owned object whose class is not reference counted; it is deleted
          // outright.
          ixdedorSWIGPINVOKE.delete_ContactPointPtr(swigCPtr);
        }
      }
      // Runs on every path, owning or not, so base cleanup always follows this class's own
      // release.
      base.Dispose(disposing);
    }
  }

  public ContactPointPtr() : this(ixdedorSWIGPINVOKE.new_ContactPointPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native ContactPointPtr from an EntityPtr, with a null ptr passed as a zero handle. If
  /// the native side records an error, it is rethrown here, so the constructor fails instead of
  /// returning the wrapper.
  /// </summary>
  public ContactPointPtr(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ContactPointPtr__SWIG_1(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointPtr(ixdedorData.EntityInstance instance) : this(ixdedorSWIGPINVOKE.new_ContactPointPtr__SWIG_2(ixdedorData.EntityInstance.getCPtr(instance)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this object and ptr to the native assign call and wraps its return value without
  /// ownership, so disposing the returned wrapper releases nothing.
  /// </summary>
  public ContactPointPtr Assign(ixdedorData.EntityPtr ptr) {
    ContactPointPtr ret = new ContactPointPtr(ixdedorSWIGPINVOKE.ContactPointPtr_Assign__SWIG_0(swigCPtr, ixdedorData.EntityPtr.getCPtr(ptr)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactPointPtr Assign(ixdedorData.EntityInstance instance) {
    ContactPointPtr ret = new ContactPointPtr(ixdedorSWIGPINVOKE.ContactPointPtr_Assign__SWIG_1(swigCPtr, ixdedorData.EntityInstance.getCPtr(instance)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned ContactPointInstance is created as owning, so the caller should dispose it;
  /// unlike __deref__, this method never returns null.
  /// </summary>
  public ContactPointInstance instance() {
    return new ContactPointInstance(ixdedorSWIGPINVOKE.ContactPointPtr_instance__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Yields null when the native call returns a zero address; otherwise it returns a non-owning
  /// ContactPointSemantics whose Dispose skips the release.
  /// </summary>
  public ContactPointSemantics __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactPointPtr___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactPointSemantics(cPtr, false);
  }

  /// <summary>
  /// This and the following raw accessors return non-owning pointer wrappers that do not release
  /// the memory they refer to.
  /// </summary>
  public SWIGTYPE_p_unsigned_char state() {
    return new SWIGTYPE_p_unsigned_char(ixdedorSWIGPINVOKE.ContactPointPtr_state__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t indexSet() {
    return new SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t(ixdedorSWIGPINVOKE.ContactPointPtr_indexSet__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// maxNormalForce and both elasticRestLength accessors return SWIGTYPE_p_double wrappers rather
  /// than a double; getMaxNormalForce and the other get methods below return the value itself.
  /// </summary>
  public SWIGTYPE_p_double maxNormalForce() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointPtr_maxNormalForce__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double elasticRestLengthShape1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointPtr_elasticRestLengthShape1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double elasticRestLengthShape2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointPtr_elasticRestLengthShape2__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// The vector properties localForce, point, normal, tangentU, tangentV and velocity have only
  /// getters; writing goes through the set methods, which use separate native entry points. point
  /// and localForce are Vec3, while normal, the tangents and velocity are Vec3f.
  /// </summary>
  public Vec3 localForce {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_localForce_get(swigCPtr);
    } 
  }

  public Vec3 point {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_point_get(swigCPtr);
    } 
  }

  public Vec3f normal {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_normal_get(swigCPtr);
    } 
  }

  public Vec3f tangentU {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_tangentU_get(swigCPtr);
    } 
  }

  public Vec3f tangentV {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_tangentV_get(swigCPtr);
    } 
  }

  public double depth {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_depth_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_depth_get(swigCPtr);
    } 
  }

  public Vec3f velocity {
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_velocity_get(swigCPtr);
    } 
  }

  public bool enabled {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_enabled_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_enabled_get(swigCPtr);
    } 
  }
  public uint faceIndex1 {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_faceIndex1_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_faceIndex1_get(swigCPtr);
    } 
  }

  public uint faceIndex2 {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_faceIndex2_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_faceIndex2_get(swigCPtr);
    } 
  }

  public byte faceFeature1 {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_faceFeature1_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_faceFeature1_get(swigCPtr);
    } 
  }

  public byte faceFeature2 {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_faceFeature2_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_faceFeature2_get(swigCPtr);
    } 
  }

  public double area {
    set {
      ixdedorSWIGPINVOKE.ContactPointPtr_area_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.ContactPointPtr_area_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The get methods call their own native entry points rather than the properties above. getState
  /// returns a byte directly, where state() returns a SWIGTYPE_p_unsigned_char wrapper.
  /// </summary>
  public Vec3 getPoint() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getPoint(swigCPtr);
  }

  public Vec3f getNormal() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getNormal(swigCPtr);
  }

  public Vec3f getTangentU() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getTangentU(swigCPtr);
  }

  public Vec3f getTangentV() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getTangentV(swigCPtr);
  }

  public double getDepth() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getDepth(swigCPtr);
  }

  public byte getState() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getState(swigCPtr);
  }

  public Vec3f getVelocity() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getVelocity(swigCPtr);
  }

  public Vec3 getLocalForce() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getLocalForce(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t getIndexSet() {
    return new SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t(ixdedorSWIGPINVOKE.ContactPointPtr_getIndexSet(swigCPtr), false);
  }

  public double getMaxNormalForce() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getMaxNormalForce(swigCPtr);
  }

  public bool getEnabled() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getEnabled(swigCPtr);
  }

  public uint getFaceIndex1() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getFaceIndex1(swigCPtr);
  }

  public uint getFaceIndex2() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getFaceIndex2(swigCPtr);
  }

  public byte getFaceFeature1() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getFaceFeature1(swigCPtr);
  }

  public byte getFaceFeature2() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getFaceFeature2(swigCPtr);
  }

  public double getArea() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getArea(swigCPtr);
  }

  public double getElasticRestLengthShape1() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getElasticRestLengthShape1(swigCPtr);
  }

  public double getElasticRestLengthShape2() {
    return ixdedorSWIGPINVOKE.ContactPointPtr_getElasticRestLengthShape2(swigCPtr);
  }

  /// <summary>
  /// The set methods pass the value straight to native code with no range or null check on this
  /// side. Of the set methods, only setIndexSet checks for a pending native exception.
  /// </summary>
  public void setPoint(Vec3 value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setPoint(swigCPtr, value);
  }

  public void setNormal(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setNormal(swigCPtr, value);
  }

  public void setTangentU(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setTangentU(swigCPtr, value);
  }

  public void setTangentV(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setTangentV(swigCPtr, value);
  }

  public void setDepth(double value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setDepth(swigCPtr, value);
  }

  public void setState(byte value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setState(swigCPtr, value);
  }

  public void setVelocity(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setVelocity(swigCPtr, value);
  }

  public void setLocalForce(Vec3 value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setLocalForce(swigCPtr, value);
  }

  /// <summary>
  /// A null value reaches native code as a zero handle through getCPtr; any error the native side
  /// records is rethrown here after the call.
  /// </summary>
  public void setIndexSet(SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setIndexSet(swigCPtr, SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxNormalForce(double value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setMaxNormalForce(swigCPtr, value);
  }

  public void setEnabled(bool value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setEnabled(swigCPtr, value);
  }

  public void setFaceIndex1(uint value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setFaceIndex1(swigCPtr, value);
  }

  public void setFaceIndex2(uint value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setFaceIndex2(swigCPtr, value);
  }

  public void setFaceFeature1(byte value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setFaceFeature1(swigCPtr, value);
  }

  public void setFaceFeature2(byte value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setFaceFeature2(swigCPtr, value);
  }

  public void setArea(double value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setArea(swigCPtr, value);
  }

  public void setElasticRestLengthShape1(double value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setElasticRestLengthShape1(swigCPtr, value);
  }

  public void setElasticRestLengthShape2(double value) {
    ixdedorSWIGPINVOKE.ContactPointPtr_setElasticRestLengthShape2(swigCPtr, value);
  }

}

}
