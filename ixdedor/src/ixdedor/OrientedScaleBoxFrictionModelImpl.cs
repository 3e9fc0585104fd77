/*
 * Forwards every call of a native oriented scale box friction model through the ixdedorSWIGPINVOKE
 * layer, using the pointer in swigCPtr. The reference frame and primary direction are kept on the
 * native side and reached through get and set pairs. calculateTangentPlane hands back two vectors
 * by ref. The base class receives an upcast pointer at construction and again on reconfiguration,
 * and Dispose guards the native release with the ownership flag.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class OrientedScaleBoxFrictionModelImpl : ScaleBoxFrictionModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is built from the pointer converted for its type, and swigCPtr stores the
  /// original for calls made at this level.
  /// </summary>
  public OrientedScaleBoxFrictionModelImpl(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedScaleBoxFrictionModelImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replacing only one of the two pointers would leave the levels addressing different objects, so
  /// both are set here. Calls through a base-typed reference reach the hidden base method and miss
  /// swigCPtr.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Disposal runs under a lock on this instance, and only an owned, non-zero handle is released.
  /// For a reference-counted object the release is unreference, with an AccessViolationException
  /// from it ignored.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The parent C++ object has most likely already been deleted,
            // this exception may be caused by SWIG/.Net Garbage Collector.
            // Normally (since the compiler doesn't feed us with trace-information)
            // writing something in the catch clause are most probably wrong
            // since this happens when the GC is invoked.
          }
        }
      } else {
        // Without reference counting, an owned object makes Dispose throw MethodAccessException
        // after clearing the flag, and base.Dispose is then skipped.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Can't call Destructor on an instantiable abstract class.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// true marks the new native object as owned by this wrapper. solveType is sent as an int, and a
  /// null frame is sent as a zero handle.
  /// </summary>
  public OrientedScaleBoxFrictionModelImpl(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_OrientedScaleBoxFrictionModelImpl(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  public Frame getReferenceFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_getReferenceFrame(swigCPtr);
    // A zero result gives null. Any other result gives a Frame flagged as not owning its native
    // object.
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public void setReferenceFrame(Frame refFrame) {
    ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_setReferenceFrame(swigCPtr, Frame.getCPtr(refFrame));
  }

  public Vec3 getPrimaryDirection() {
    return ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_getPrimaryDirection(swigCPtr);
  }

  public void setPrimaryDirection(Vec3 primaryDirection) {
    ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_setPrimaryDirection(swigCPtr, primaryDirection);
  }

  public override void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    // Geometry wrappers are reduced to native handles, with zero for null, and both tangent
    // outputs are returned through the ref vectors.
    ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModelImpl_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

}

}
