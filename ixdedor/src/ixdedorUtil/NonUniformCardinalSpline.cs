namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class NonUniformCardinalSpline : Spline {
  internal new HandleRef swigCPtr;

  public NonUniformCardinalSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.NonUniformCardinalSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NonUniformCardinalSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.NonUniformCardinalSpline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // For reference-counted classes the wrapper gives up its reference with unreference
            // rather than deleting, which leaves destruction to the native count.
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

  public NonUniformCardinalSpline() : this(ixdedorUtilSWIGPINVOKE.new_NonUniformCardinalSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    // index and t are forwarded unchanged, and no managed-side range check is made on either.
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.NonUniformCardinalSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.NonUniformCardinalSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.NonUniformCardinalSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
