namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class CardinalSpline : Spline {
  internal new HandleRef swigCPtr;

  public CardinalSpline(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.CardinalSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CardinalSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.CardinalSpline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before releasing makes a repeated Dispose skip this block, so the
        // native reference is dropped at most once.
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
          // The throw leaves the method and releases the lock, so base.Dispose is not reached on
          // this path and no native delete is issued here.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public CardinalSpline() : this(ixdedorUtilSWIGPINVOKE.new_CardinalSpline(), true) {
  }

  public override Spline.Point evaluate(uint index, double t) {
    return new Spline.Point(ixdedorUtilSWIGPINVOKE.CardinalSpline_evaluate(swigCPtr, index, t), true);
  }

  public override void updateTangents() {
    ixdedorUtilSWIGPINVOKE.CardinalSpline_updateTangents(swigCPtr);
  }

  public override Spline.Tangent getTangent(uint index, double t) {
    return new Spline.Tangent(ixdedorUtilSWIGPINVOKE.CardinalSpline_getTangent(swigCPtr, index, t), true);
  }

}

}
