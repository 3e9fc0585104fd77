/*
 * Wraps a native contact-point entity in a managed object that derives from the entity-instance
 * wrapper, keeping its own typed handle next to the base's upcast handle. Construction either
 * adopts an existing native pointer or asks the native side to create one, then rethrows any error
 * the native call left pending. Each accessor passes the stored handle to a native call. Scalar
 * fields come back as non-owning pointer wrappers into the native object, so they must not outlive
 * it. Dispose releases the native object at most once, then hands control to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ContactPointInstance : ixdedorData.EntityInstance {
  /// <summary>
  /// Hides the base's handle: this one holds the pointer typed as a contact point, while the base
  /// holds the upcast pointer, and ReconfigureSwigPointer keeps the two in step.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base is given the upcast pointer and the ownership flag, and this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public ContactPointInstance(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ContactPointInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointInstance obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced, with the base again receiving the upcast pointer; updating only one
  /// would send later calls to different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ContactPointInstance_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before releasing, so a second Dispose or a later finalizer
        // run skips the release.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reference-counted objects are released by dropping a reference rather than being
          // deleted.
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ContactPointInstance(swigCPtr);
        }
      }
      // The base cleanup runs even when nothing was owned, and it runs after this wrapper's
      // release.
      base.Dispose(disposing);
    }
  }

public ContactPointInstance() : this(ixdedorSWIGPINVOKE.new_ContactPointInstance__SWIG_0(), true) {
  }


/// <summary>
/// Conversion constructor.
/// </summary>
public ContactPointInstance(ixdedorData.EntityInstance other) : this(ixdedorSWIGPINVOKE.new_ContactPointInstance__SWIG_1(ixdedorData.EntityInstance.getCPtr(other)), true) {
    // The native constructor reports failure through a pending-exception slot, which is checked
    // here so it surfaces as a managed exception.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


/// <summary>
/// Conversion constructor.
/// </summary>
public ContactPointInstance(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ContactPointInstance__SWIG_2(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  public Vec3 point() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_point__SWIG_0(swigCPtr);
  }

  public Vec3f normal() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_normal__SWIG_0(swigCPtr);
  }

  public Vec3f tangentU() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_tangentU__SWIG_0(swigCPtr);
  }

  public Vec3f tangentV() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_tangentV__SWIG_0(swigCPtr);
  }

  public SWIGTYPE_p_double depth() {
    // Ownership false: the wrapper points into the contact point's own storage, and it must not be
    // used after the contact point is disposed.
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointInstance_depth__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_char state() {
    return new SWIGTYPE_p_unsigned_char(ixdedorSWIGPINVOKE.ContactPointInstance_state__SWIG_0(swigCPtr), false);
  }

  public Vec3f velocity() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_velocity__SWIG_0(swigCPtr);
  }

  public Vec3 localForce() {
    return ixdedorSWIGPINVOKE.ContactPointInstance_localForce__SWIG_0(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t indexSet() {
    return new SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t(ixdedorSWIGPINVOKE.ContactPointInstance_indexSet__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double maxNormalForce() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointInstance_maxNormalForce__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_bool enabled() {
    return new SWIGTYPE_p_bool(ixdedorSWIGPINVOKE.ContactPointInstance_enabled__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int faceIndex1() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ContactPointInstance_faceIndex1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ContactPointInstance_faceIndex2__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_char faceFeature1() {
    return new SWIGTYPE_p_unsigned_char(ixdedorSWIGPINVOKE.ContactPointInstance_faceFeature1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    return new SWIGTYPE_p_unsigned_char(ixdedorSWIGPINVOKE.ContactPointInstance_faceFeature2__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double area() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointInstance_area__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double elasticRestLengthShape1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointInstance_elasticRestLengthShape1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double elasticRestLengthShape2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ContactPointInstance_elasticRestLengthShape2__SWIG_0(swigCPtr), false);
  }

}

}
