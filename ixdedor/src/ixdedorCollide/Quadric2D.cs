/*
 * Wraps a native two-dimensional quadric, keeping its own handle while the Quadric base holds the
 * upcast one. The static factories return owning wrappers around new native quadrics. set and
 * setToCircle change the coefficients in place, and evaluate and getMatrix read them back.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Quadric2D : Quadric {
  private HandleRef swigCPtr;

  public Quadric2D(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Quadric2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quadric2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's handle before passing the upcast pointer to the base, so both refer to
  /// the new object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Quadric2D_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The native object is released here first; the base Dispose then finds the shared ownership
  /// flag already cleared and releases nothing more.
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
          ixdedorCollideSWIGPINVOKE.delete_Quadric2D(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public Quadric2D() : this(ixdedorCollideSWIGPINVOKE.new_Quadric2D(), true) {
  }

  public static Quadric2D circle(double radius) {
    return new Quadric2D(ixdedorCollideSWIGPINVOKE.Quadric2D_circle(radius), true);
  }

  public static Quadric2D empty() {
    return new Quadric2D(ixdedorCollideSWIGPINVOKE.Quadric2D_empty(), true);
  }

  public void set(double A, double B, double C, double D, double E, double F) {
    ixdedorCollideSWIGPINVOKE.Quadric2D_set(swigCPtr, A, B, C, D, E, F);
  }

  public double evaluate(ixdedor.Vec2 point) {
    return ixdedorCollideSWIGPINVOKE.Quadric2D_evaluate(swigCPtr, point);
  }

  public override void printEquation() {
    ixdedorCollideSWIGPINVOKE.Quadric2D_printEquation(swigCPtr);
  }

  public ixdedor.Matrix3x3 getMatrix() {
    // The matrix wrapper is created without ownership of its native object.
    return new ixdedor.Matrix3x3(ixdedorCollideSWIGPINVOKE.Quadric2D_getMatrix(swigCPtr), false);
  }

  public void setToCircle(double radius) {
    ixdedorCollideSWIGPINVOKE.Quadric2D_setToCircle(swigCPtr, radius);
  }

}

}
