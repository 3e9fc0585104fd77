/*
 * Wraps a native oriented box friction model behind managed calls that all forward through the
 * ixdedorSWIGPINVOKE layer using the pointer held in swigCPtr. A reference frame and a primary
 * direction are written and read back through native setters and getters. calculateTangentPlane
 * returns its two tangent vectors only through ref parameters. Construction hands an upcast
 * pointer to the base class while this class keeps its own, and Dispose clears the ownership flag
 * before any release.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class OrientedBoxFrictionModelImpl : BoxFrictionModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the upcast conversion, while swigCPtr keeps the
  /// unconverted one, so each level of the hierarchy addresses the native object through the
  /// pointer for its own type.
  /// </summary>
  public OrientedBoxFrictionModelImpl(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedBoxFrictionModelImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together, the base one again through the upcast. Because this
  /// method hides the base one rather than overriding it, a call made through a base-typed
  /// reference updates only the base pointer.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// The ownership flag is cleared before the native release, so a second Dispose skips it. For an
  /// object that isn't reference counted and is still owned here, this throws MethodAccessException
  /// and base.Dispose is never reached.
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
  /// solveType travels as its int value, and a null refFrame reaches native code as a zero pointer.
  /// The true flag makes this wrapper the owner of the new native object.
  /// </summary>
  public OrientedBoxFrictionModelImpl(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_OrientedBoxFrictionModelImpl(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  public Frame getReferenceFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_getReferenceFrame(swigCPtr);
    // A zero native pointer becomes null. Otherwise the Frame is built with ownership false, so
    // that wrapper is marked as not owning the native frame.
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public void setReferenceFrame(Frame refFrame) {
    ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_setReferenceFrame(swigCPtr, Frame.getCPtr(refFrame));
  }

  public Vec3 getPrimaryDirection() {
    return ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_getPrimaryDirection(swigCPtr);
  }

  public void setPrimaryDirection(Vec3 primaryDirection) {
    ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_setPrimaryDirection(swigCPtr, primaryDirection);
  }

  public override void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    // Null geometries reach native code as zero pointers. Because ret_u and ret_v are ref, their
    // incoming values are passed in as well, and the results come back through them.
    ixdedorSWIGPINVOKE.OrientedBoxFrictionModelImpl_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

}

}
