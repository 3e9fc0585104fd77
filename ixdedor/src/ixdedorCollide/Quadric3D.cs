/*
 * Wraps a native three-dimensional quadric described by the ten coefficients given to set, with
 * static factories for cylinder, cone and empty quadrics that return owning wrappers. Like the 2D
 * wrapper, it keeps its own handle alongside the upcast one in Quadric and releases the native
 * object before the base Dispose runs. It also evaluates points, exposes its matrix, projects to a
 * 2D quadric and transforms by a matrix.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Quadric3D : Quadric {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the shared ownership flag; this class keeps the raw
  /// pointer for 3D calls.
  /// </summary>
  public Quadric3D(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Quadric3D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quadric3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Quadric3D_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared here before the base Dispose runs, so the native object is released at
  /// most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_Quadric3D(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public Quadric3D() : this(ixdedorCollideSWIGPINVOKE.new_Quadric3D(), true) {
  }

  public void set(double A, double B, double C, double D, double E, double F, double G, double H, double I, double J) {
    ixdedorCollideSWIGPINVOKE.Quadric3D_set(swigCPtr, A, B, C, D, E, F, G, H, I, J);
  }

  public static Quadric3D cylinder(double radius) {
    return new Quadric3D(ixdedorCollideSWIGPINVOKE.Quadric3D_cylinder(radius), true);
  }

  public static Quadric3D cone(double angle) {
    return new Quadric3D(ixdedorCollideSWIGPINVOKE.Quadric3D_cone(angle), true);
  }

  public static Quadric3D empty() {
    return new Quadric3D(ixdedorCollideSWIGPINVOKE.Quadric3D_empty(), true);
  }

  public double evaluate(ixdedor.Vec3 point) {
    return ixdedorCollideSWIGPINVOKE.Quadric3D_evaluate(swigCPtr, point);
  }

  public override void printEquation() {
    ixdedorCollideSWIGPINVOKE.Quadric3D_printEquation(swigCPtr);
  }

  public ixdedor.Matrix4x4 getMatrix() {
    return new ixdedor.Matrix4x4(ixdedorCollideSWIGPINVOKE.Quadric3D_getMatrix(swigCPtr), false);
  }

  public Quadric2D projectXY() {
    // The projection is a new native quadric, owned by the returned wrapper.
    return new Quadric2D(ixdedorCollideSWIGPINVOKE.Quadric3D_projectXY(swigCPtr), true);
  }

  public Quadric3D transform(ixdedor.Matrix4x4 M) {
    Quadric3D ret = new Quadric3D(ixdedorCollideSWIGPINVOKE.Quadric3D_transform(swigCPtr, ixdedor.Matrix4x4.getCPtr(M)), true);
    // A native error recorded during the transform is rethrown here, after the result wrapper has
    // already been created.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
