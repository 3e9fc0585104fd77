namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class CubicSpline : Spline {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CubicSpline_SWIGUpcast, while swigCPtr keeps the
  /// original, so each level passes the address that matches its own native type.
  /// </summary>
  public CubicSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.CubicSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.CubicSpline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public CubicSpline() : this(ixdedorUtilSWIGPINVOKE.new_CubicSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.CubicSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.CubicSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    // Like evaluate, the Tangent wrapper takes ownership (true) of the native result.
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.CubicSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
