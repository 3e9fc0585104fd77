/*
 * Exposes a native oriented iterative projected cone friction model to managed code, with each
 * member forwarding through the ixdedorSWIGPINVOKE layer on the pointer kept in swigCPtr. Native
 * getters and setters store and return the reference frame and primary direction.
 * calculateTangentPlane overrides the base method and yields two vectors through ref arguments.
 * The base class is constructed from an upcast pointer while this class keeps the raw one.
 * Disposal either calls unreference or throws, depending on isReferencedClass.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class OrientedIterativeProjectedConeFrictionModelImpl : IterativeProjectedConeFriction {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the raw pointer for this type's native calls, and the base constructor gets the
  /// converted pointer for its own calls. The two must refer to the same native object.
  /// </summary>
  public OrientedIterativeProjectedConeFrictionModelImpl(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedIterativeProjectedConeFrictionModelImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This keeps both stored pointers in step by sending the base the upcast form. It is declared
  /// new, not override, so code holding a base-typed reference calls only the base version and
  /// leaves swigCPtr unchanged.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_SWIGUpcast(cPtr));
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass is true, an owned, non-zero handle is given up through unreference.
      // An AccessViolationException from that call is swallowed so disposal can continue to
      // base.Dispose.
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
        // Clearing swigCMemOwn first means a repeated Dispose finds nothing owned and does not
        // throw again. The throw leaves the lock and skips base.Dispose.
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
  /// The constructor is owning (true), and solveType is converted to int for the native call. A
  /// null refFrame is passed as a zero handle.
  /// </summary>
  public OrientedIterativeProjectedConeFrictionModelImpl(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_OrientedIterativeProjectedConeFrictionModelImpl(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  public Frame getReferenceFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_getReferenceFrame(swigCPtr);
    // The returned Frame is non-owning (false), and a zero pointer yields null instead of a
    // wrapper.
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public void setReferenceFrame(Frame refFrame) {
    // Frame.getCPtr maps a null argument to a zero handle, so null is forwarded to native code as
    // is.
    ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_setReferenceFrame(swigCPtr, Frame.getCPtr(refFrame));
  }

  public Vec3 getPrimaryDirection() {
    return ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_getPrimaryDirection(swigCPtr);
  }

  public void setPrimaryDirection(Vec3 primaryDirection) {
    ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_setPrimaryDirection(swigCPtr, primaryDirection);
  }

  public override void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    // The four value arguments and both geometry handles go to native code. The results are
    // written back into ret_u and ret_v.
    ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModelImpl_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

}

}
