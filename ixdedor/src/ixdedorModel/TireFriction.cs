/*
 * Wraps a native tire friction model built on iterative projected cone friction, created around a
 * reference frame. Its one override, calculateTangentPlane, hands the contact geometries, point,
 * normal and depth to native code and receives the two tangent directions back through ref
 * parameters. Ownership and disposal follow the same pattern as the other tire wrappers.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class TireFriction : ixdedor.IterativeProjectedConeFriction {
  private HandleRef swigCPtr;

  public TireFriction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.TireFriction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFriction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.TireFriction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only the frame's native address is passed to the constructor, and the new native friction
  /// object is owned by this wrapper.
  /// </summary>
  public TireFriction(ixdedor.Frame referenceFrame) : this(ixdedorModelSWIGPINVOKE.new_TireFriction(ixdedor.Frame.getCPtr(referenceFrame)), true) {
  }

  /// <summary>
  /// ret_u and ret_v are passed by ref, so the native call writes the two tangent vectors straight
  /// into the caller's variables rather than returning them.
  /// </summary>
  public override void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ixdedor.Vec3 point, ixdedor.Vec3 normal, double depth, ref ixdedor.Vec3 ret_u, ref ixdedor.Vec3 ret_v) {
    ixdedorModelSWIGPINVOKE.TireFriction_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

}

}
