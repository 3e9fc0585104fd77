/*
 * Wraps a native function object built from added samples. add records x with y and dy, evaluate
 * and evaluateDerivative read the function at x, and clear empties it. getPoints returns a
 * non-owning wrapper around the stored points. Owned instances are unreferenced or deleted in
 * Dispose, following the Referenced base.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class CubicFunction2D : Referenced {
  internal new HandleRef swigCPtr;

  public CubicFunction2D(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.CubicFunction2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicFunction2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.CubicFunction2D_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Overrides Referenced's Dispose and always calls base.Dispose after its own release; an access
  /// violation from unreference is ignored so that call still happens.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_CubicFunction2D(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public CubicFunction2D() : this(ixdedorSWIGPINVOKE.new_CubicFunction2D(), true) {
  }

  public virtual void add(double x, double y, double dy) {
    ixdedorSWIGPINVOKE.CubicFunction2D_add(swigCPtr, x, y, dy);
  }

  public virtual double evaluate(double x) {
    return ixdedorSWIGPINVOKE.CubicFunction2D_evaluate(swigCPtr, x);
  }

  public virtual double evaluateDerivative(double x) {
    return ixdedorSWIGPINVOKE.CubicFunction2D_evaluateDerivative(swigCPtr, x);
  }

  public virtual void clear() {
    ixdedorSWIGPINVOKE.CubicFunction2D_clear(swigCPtr);
  }

  /// <summary>
  /// The wrapper is non-owning, so its memory is not released when the wrapper is disposed.
  /// </summary>
  public virtual SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t getPoints() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t(ixdedorSWIGPINVOKE.CubicFunction2D_getPoints(swigCPtr), false);
  }

}

}
