namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class ParameterizedCatmullRomSpline : Spline {
  internal new HandleRef swigCPtr;

  public ParameterizedCatmullRomSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParameterizedCatmullRomSpline obj) {
    // Returns the derived-type pointer, not the upcast one held by Spline, so native functions for
    // this class get the address they expect.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_SWIGUpcast(cPtr));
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

  /// <summary>
  /// alpha is passed straight to the native constructor; apart from adopting an existing pointer,
  /// this is the only way to create the object, so a value must always be supplied.
  /// </summary>
  public ParameterizedCatmullRomSpline(double alpha) : this(ixdedorUtilSWIGPINVOKE.new_ParameterizedCatmullRomSpline(alpha), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    // Returns nothing, so its effect is visible only through later calls on the native object.
    ixdedorUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.ParameterizedCatmullRomSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
