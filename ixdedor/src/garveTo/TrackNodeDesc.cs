/*
 * Stores a half-extents vector and a transform, the same two values TrackNode's constructor takes,
 * in a native object. Its properties read and write the native fields directly. The parameterless
 * constructor owns a new native object, which Dispose or the finalizer deletes once.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;

public class TrackNodeDesc : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TrackNodeDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeDesc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TrackNodeDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so a repeated call or a later finalizer skips the
  /// release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        garveToSWIGPINVOKE.delete_TrackNodeDesc(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Get fetches the value from the native field on every access, and set writes it there; no
  /// managed copy is kept.
  /// </summary>
  public ixdedor.Vec3 halfExtents {
    set {
      garveToSWIGPINVOKE.TrackNodeDesc_halfExtents_set(swigCPtr, value);
    }
    get {
      return garveToSWIGPINVOKE.TrackNodeDesc_halfExtents_get(swigCPtr);
    }
  }

  public ixdedor.AffineMatrix4x4 transform {
    set {
      garveToSWIGPINVOKE.TrackNodeDesc_transform_set(swigCPtr, value);
    }
    get {
      return garveToSWIGPINVOKE.TrackNodeDesc_transform_get(swigCPtr);
    }
  }

  public TrackNodeDesc() : this(garveToSWIGPINVOKE.new_TrackNodeDesc(), true) {
  }
}
}
