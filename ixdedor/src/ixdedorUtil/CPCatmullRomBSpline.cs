namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class CPCatmullRomBSpline : Spline {
  internal new HandleRef swigCPtr;

  public CPCatmullRomBSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.CPCatmullRomBSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CPCatmullRomBSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be updated together; otherwise this class and Spline would refer to different
  /// native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.CPCatmullRomBSpline_SWIGUpcast(cPtr));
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

  public CPCatmullRomBSpline() : this(ixdedorUtilSWIGPINVOKE.new_CPCatmullRomBSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    // The true flag makes the returned Point own the native object it receives and free it when
    // the Point is disposed.
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.CPCatmullRomBSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.CPCatmullRomBSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.CPCatmullRomBSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
