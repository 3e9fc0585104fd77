/*
 * Wraps a native force-arrow renderer so .NET code can attach rigid bodies or one-DOF constraint
 * vectors, tune arrow size, scale and smoothing, and receive GUI update events. Each method passes
 * its arguments through ixdedorOSGSWIGPINVOKE using the handle held in swigCPtr, so every call
 * needs a live native object. Disposal relies on the ownership flag inherited from the listener
 * base: a reference-counted object is unreferenced, and the base class then finishes its own
 * cleanup.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class ForceArrowRenderer : ixdedorSDK.GuiEventListener {
  /// <summary>
  /// Pointer to the derived native object. The base constructor receives the upcast pointer
  /// instead, so calls made here and calls made through the base may use different addresses for
  /// the same object.
  /// </summary>
  private HandleRef swigCPtr;

  public ForceArrowRenderer(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a handle holding IntPtr.Zero for a null wrapper, so callers can pass null straight
  /// through to native code.
  /// </summary>
  public static HandleRef getCPtr(ForceArrowRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before the release makes any later Dispose skip it, for example a
        // finalizer that runs after an explicit call.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised during unreference is caught and ignored, so base.Dispose
            // still runs.
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference counted has no release path here. Disposal throws
        // MethodAccessException after clearing ownership, and base.Dispose is not reached.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public ForceArrowRenderer() : this(ixdedorOSGSWIGPINVOKE.new_ForceArrowRenderer(), true) {
  }

  public void add(ixdedor.RigidBody body, ixdedor.Vec3 localOffsetRelBody) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_add__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(body), localOffsetRelBody);
  }

  public bool remove(ixdedor.RigidBody body) {
    bool ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(body));
    return ret;
  }

  public void add(SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t constraintVector, ixdedor.Vec3 localOffsetRelBody1) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_add__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t.getCPtr(constraintVector), localOffsetRelBody1);
    // A native error raised during the call is stored as pending and rethrown here. The body
    // overload and the single-constraint overloads make no such check.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool remove(ixdedor.Constraint1DOF constraint) {
    bool ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_1(swigCPtr, ixdedor.Constraint1DOF.getCPtr(constraint));
    return ret;
  }

  public bool remove(SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t constraintVector) {
    bool ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_remove__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t.getCPtr(constraintVector));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSmoothFactor(double smoothFactor) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_setSmoothFactor(swigCPtr, smoothFactor);
  }

  public double getSmoothFactor() {
    double ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_getSmoothFactor(swigCPtr);
    return ret;
  }

  public void setConeLength(double length) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_setConeLength(swigCPtr, length);
  }

  public double getConeLength() {
    double ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_getConeLength(swigCPtr);
    return ret;
  }

  public void setArrowRadius(double radius) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_setArrowRadius(swigCPtr, radius);
  }

  public double getArrowRadius() {
    double ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_getArrowRadius(swigCPtr);
    return ret;
  }

  public void setScale(double scale) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_setScale(swigCPtr, scale);
  }

  public double getScale() {
    double ret = ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_getScale(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the listener callback and passes both coordinates unchanged to the native renderer.
  /// </summary>
  public override void update(float x, float y) {
    ixdedorOSGSWIGPINVOKE.ForceArrowRenderer_update(swigCPtr, x, y);
  }
}

}
