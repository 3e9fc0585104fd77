/*
 * Wraps two native objects, CameraData and CameraSynchronization, as managed classes that hold a
 * native pointer and pass their work to ixdedorOSGSWIGPINVOKE. Each wrapper is built around an
 * existing pointer plus a flag that says whether it owns the native memory. getCPtr hands that
 * pointer back out, and gives a zero handle for null. CameraData's properties read or write the
 * native fields on every access, with no managed copy kept. Release goes through Dispose or the
 * finalizer and happens at most once per owning wrapper.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class CameraData : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running,
  /// so the finalizer cannot release it mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object; a wrapper built with false never
  /// releases it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; nothing is allocated here.
  /// </summary>
  public CameraData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing the finalizer avoids a second Dispose pass; that pass would do nothing anyway
    // because swigCMemOwn is already false.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Objects for which isReferencedClass is true drop this wrapper's reference through
      // unreference instead of being deleted.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release call, so a repeat Dispose or the finalizer skips this
          // branch even if unreference throws.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {  // Ignore if already deleted
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorOSGSWIGPINVOKE.delete_CameraData(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// The getter and setter each make a native call and store nothing on the managed side.
  /// </summary>
  public double nearClippingPlane {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_nearClippingPlane_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorOSGSWIGPINVOKE.CameraData_nearClippingPlane_get(swigCPtr);
      return ret;
    } 
  }

  public double farClippingPlane {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_farClippingPlane_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorOSGSWIGPINVOKE.CameraData_farClippingPlane_get(swigCPtr);
      return ret;
    } 
  }

  public double fieldOfView {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_fieldOfView_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorOSGSWIGPINVOKE.CameraData_fieldOfView_get(swigCPtr);
      return ret;
    } 
  }

  public double aspectRatio {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_aspectRatio_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorOSGSWIGPINVOKE.CameraData_aspectRatio_get(swigCPtr);
      return ret;
    } 
  }

  public bool valid {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_valid_set(swigCPtr, value);
    } 
    get {
      bool ret = ixdedorOSGSWIGPINVOKE.CameraData_valid_get(swigCPtr);
      return ret;
    } 
  }

  public ixdedor.Vec3 eye {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_eye_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec3 ret = ixdedorOSGSWIGPINVOKE.CameraData_eye_get(swigCPtr);
      return ret;
    } 
  }

  public ixdedor.Vec3 center {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_center_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec3 ret = ixdedorOSGSWIGPINVOKE.CameraData_center_get(swigCPtr);
      return ret;
    } 
  }

  public ixdedor.Vec3 up {
    set {
      ixdedorOSGSWIGPINVOKE.CameraData_up_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec3 ret = ixdedorOSGSWIGPINVOKE.CameraData_up_get(swigCPtr);
      return ret;
    } 
  }

}

public class CameraSynchronization : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CameraSynchronization(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraSynchronization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraSynchronization() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rules as CameraData, but the non-referenced path calls
  /// delete_CameraSynchronization.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {  // Ignore if already deleted
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorOSGSWIGPINVOKE.delete_CameraSynchronization(swigCPtr);
        }
      }
    }
  }

}

}
