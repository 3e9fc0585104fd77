/*
 * Wraps a native B-spline object so managed code can evaluate points and tangents on it. Every
 * call forwards through ixdedorUtilSWIGPINVOKE using the stored native pointer. The object is
 * either allocated by the parameterless constructor, which makes this wrapper its owner, or
 * adopted from an existing pointer. When the class is reference-counted, Dispose releases it by
 * dropping a reference.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class BSpline : Spline {
  /// <summary>
  /// Hides the base field so this level keeps the pointer for its own native type, while Spline
  /// holds the upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public BSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.BSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which the native side receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(BSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.BSpline_SWIGUpcast(cPtr));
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

  public BSpline() : this(ixdedorUtilSWIGPINVOKE.new_BSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.BSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.BSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.BSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
