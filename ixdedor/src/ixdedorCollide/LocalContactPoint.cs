/*
 * Wraps a native contact record that stores a point, a normal and a depth, plus further
 * per-contact data. Unlike the shape wrappers, it is not pooled and keeps its own swigCMemOwn
 * flag, and release goes either through unreference or through delete_LocalContactPoint, depending
 * on isReferencedClass. The point, normal and velocity accessors return vector values. Depth,
 * force, area, rest lengths, face data, the enabled flag and the material come back as pointer
 * wrappers built with ownership false.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class LocalContactPoint : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native contact; Dispose clears it
  /// before releasing so a release never runs twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to CSBase and keeps the ownership flag and the pointer in this class.
  /// </summary>
  public LocalContactPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer calls Dispose(false), so an owned native contact is still released when the
  /// wrapper is collected without an explicit Dispose.
  /// </summary>
  ~LocalContactPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // An explicit Dispose has already done the release, so finalization is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted contacts are released with unreference, and the others are deleted
      // outright below; both branches require ownership and a non-zero handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Happens if we are shutting down and IXDEDOR Garbage Collector has been destroyed.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Unlike the shape wrappers, which throw here, this type can delete its native object
          // directly.
          ixdedorCollideSWIGPINVOKE.delete_LocalContactPoint(swigCPtr);
        }
      }
    }
  }

  public LocalContactPoint() : this(ixdedorCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes the normal as a Vec3f, while the next overload takes a Vec3, so the static type of n
  /// decides which native constructor runs.
  /// </summary>
  public LocalContactPoint(ixdedor.Vec3 p, ixdedor.Vec3f n, double d) : this(ixdedorCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_1(p, n, d), true) {
  }

  public LocalContactPoint(ixdedor.Vec3 p, ixdedor.Vec3 n, double d) : this(ixdedorCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_2(p, n, d), true) {
  }

  public ixdedor.Vec3 point() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.LocalContactPoint_point__SWIG_0(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3f normal() {
    ixdedor.Vec3f ret = ixdedorCollideSWIGPINVOKE.LocalContactPoint_normal__SWIG_0(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3f velocity() {
    ixdedor.Vec3f ret = ixdedorCollideSWIGPINVOKE.LocalContactPoint_velocity__SWIG_0(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_double depth() {
    // Returns a pointer wrapper rather than a double and passes false as its ownership flag; the
    // same pattern is used by the accessors below.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorCollideSWIGPINVOKE.LocalContactPoint_depth__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double maxNormalForce() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorCollideSWIGPINVOKE.LocalContactPoint_maxNormalForce__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double area() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorCollideSWIGPINVOKE.LocalContactPoint_area__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double elasticRestLengthShape1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorCollideSWIGPINVOKE.LocalContactPoint_elasticRestLengthShape1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double elasticRestLengthShape2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorCollideSWIGPINVOKE.LocalContactPoint_elasticRestLengthShape2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(ixdedorCollideSWIGPINVOKE.LocalContactPoint_faceIndex1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(ixdedorCollideSWIGPINVOKE.LocalContactPoint_faceIndex2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature1() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(ixdedorCollideSWIGPINVOKE.LocalContactPoint_faceFeature1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(ixdedorCollideSWIGPINVOKE.LocalContactPoint_faceFeature2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(ixdedorCollideSWIGPINVOKE.LocalContactPoint_enabled__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_p_ixdedor__ContactMaterial material() {
    // The wrapper type names a pointer to a pointer to the material, and it is also built with
    // ownership false.
    SWIGTYPE_p_p_ixdedor__ContactMaterial ret = new SWIGTYPE_p_p_ixdedor__ContactMaterial(ixdedorCollideSWIGPINVOKE.LocalContactPoint_material__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
