namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class HermiteSpline : Spline {
  internal new HandleRef swigCPtr;

  public HermiteSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.HermiteSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HermiteSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.HermiteSpline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // lock(this) keeps Dispose from running concurrently on one wrapper, so two callers cannot
      // both see swigCMemOwn set and release twice.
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

  public HermiteSpline() : this(ixdedorUtilSWIGPINVOKE.new_HermiteSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    // Each call returns a new owning Point wrapper, and the native result is released when that
    // wrapper is disposed.
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.HermiteSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.HermiteSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.HermiteSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
