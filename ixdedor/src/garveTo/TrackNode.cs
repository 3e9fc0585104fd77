/*
 * Wraps a native track node that also acts as a LinkedSegment. The base class receives an upcast
 * pointer while this class keeps the original pointer for its own native calls. Width, thickness,
 * rotation axis and merge state are read straight from native code. Related objects come back as
 * wrappers that do not own their object, or as null. A node built from a transform and half
 * extents owns its native object.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;

public class TrackNode : ixdedorSDK.LinkedSegment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag; swigCPtr keeps the TrackNode pointer
  /// for the calls below.
  /// </summary>
  public TrackNode(IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.TrackNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers are updated together so base-class and TrackNode calls keep addressing the
    // same native node.
    base.ReconfigureSwigPointer(garveToSWIGPINVOKE.TrackNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced nodes are released with unreference(); an owned node that is not referenced is
      // refused with MethodAccessException instead of being deleted from here.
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
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public TrackNode(ixdedor.AffineMatrix4x4 transform, ixdedor.Vec3 halfExtents) : this(garveToSWIGPINVOKE.new_TrackNode(transform, halfExtents), true) {
  }

  public double getWidth() {
    return garveToSWIGPINVOKE.TrackNode_getWidth(swigCPtr);
  }

  public double getThickness() {
    return garveToSWIGPINVOKE.TrackNode_getThickness(swigCPtr);
  }

  public ixdedor.Vec3 getRotationAxis() {
    return garveToSWIGPINVOKE.TrackNode_getRotationAxis(swigCPtr);
  }

  public ixdedor.MergedBody getMergedBody() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackNode_getMergedBody(swigCPtr);
    // Created with cMemoryOwn false, so this wrapper does not take ownership of the body; a zero
    // pointer yields null.
    ixdedor.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
    return ret;
  }

  public bool isMergedWithWheel() {
    return garveToSWIGPINVOKE.TrackNode_isMergedWithWheel(swigCPtr);
  }

  public Track getTrack() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackNode_getTrack(swigCPtr);
    // Same pattern as getMergedBody: a Track wrapper that does not own its object, or null.
    Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
    return ret;
  }
}
}
