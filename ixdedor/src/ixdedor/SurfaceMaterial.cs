/*
 * Wraps a native surface material whose roughness, adhesion and overlap, viscosity and friction
 * flag live only on the native side; every accessor forwards the stored pointer to the matching
 * ixdedorSWIGPINVOKE call. The base Referenced holds an upcast copy of the pointer, which must
 * track this class's own. Disposal runs under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SurfaceMaterial : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after SurfaceMaterial_SWIGUpcast while this class keeps the raw one;
  /// cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public SurfaceMaterial(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SurfaceMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers together so this class and its base never refer to different native
  /// objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SurfaceMaterial_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose call finds swigCMemOwn
        // false and skips the release.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch ( AccessViolationException ) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // On this path the throw leaves base.Dispose unreached.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native material and takes ownership of it.
  /// </summary>
  public SurfaceMaterial() : this(ixdedorSWIGPINVOKE.new_SurfaceMaterial(), true) {
  }

  public void setRoughness(double roughness) {
    ixdedorSWIGPINVOKE.SurfaceMaterial_setRoughness(swigCPtr, roughness);
  }

  public double getRoughness() {
    double ret = ixdedorSWIGPINVOKE.SurfaceMaterial_getRoughness(swigCPtr);
    return ret;
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    ixdedorSWIGPINVOKE.SurfaceMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
  }

  public double getAdhesion() {
    double ret = ixdedorSWIGPINVOKE.SurfaceMaterial_getAdhesion(swigCPtr);
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = ixdedorSWIGPINVOKE.SurfaceMaterial_getAdhesiveOverlap(swigCPtr);
    return ret;
  }

  public void setViscosity(double viscosity) {
    ixdedorSWIGPINVOKE.SurfaceMaterial_setViscosity(swigCPtr, viscosity);
  }

  public double getViscosity() {
    double ret = ixdedorSWIGPINVOKE.SurfaceMaterial_getViscosity(swigCPtr);
    return ret;
  }

  public bool getFrictionEnabled() {
    bool ret = ixdedorSWIGPINVOKE.SurfaceMaterial_getFrictionEnabled(swigCPtr);
    return ret;
  }

  public void setFrictionEnabled(bool flag) {
    ixdedorSWIGPINVOKE.SurfaceMaterial_setFrictionEnabled(swigCPtr, flag);
  }

  public bool isDirty() {
    bool ret = ixdedorSWIGPINVOKE.SurfaceMaterial_isDirty(swigCPtr);
    return ret;
  }

  public void copy(SurfaceMaterial source) {
    ixdedorSWIGPINVOKE.SurfaceMaterial_copy(swigCPtr, SurfaceMaterial.getCPtr(source));
  }

}

}
