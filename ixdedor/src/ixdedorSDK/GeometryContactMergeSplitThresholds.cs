/*
 * Holds a native set of thresholds for merging and splitting geometry contacts. The set covers
 * normal, tangent, rolling and impact speeds, normal and tangential adhesion, and two flags. Each
 * value has a setter that writes it to the native object and two getters. One getter passes only
 * this instance's pointer, and the other also passes another instance's pointer. The default
 * constructor creates and owns a fresh native object, and resetToDefault hands the reset to that
 * object.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class GeometryContactMergeSplitThresholds : MergeSplitThresholds {
  /// <summary>
  /// This is the pointer at this class's level, while the base class keeps the upcast pointer. Both
  /// must change together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  public GeometryContactMergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is what the two-argument getters send when other is null.
  /// </summary>
  public static HandleRef getCPtr(GeometryContactMergeSplitThresholds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, ownership is dropped before the native reference is released, so only the
    // first Dispose unreferences. An access violation raised by unreference is swallowed, so
    // disposal still reaches base.Dispose.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException ) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object and takes ownership (true), so Dispose will later release it.
  /// </summary>
  public GeometryContactMergeSplitThresholds() : this(ixdedorSDKSWIGPINVOKE.new_GeometryContactMergeSplitThresholds(), true) {
  }

  /// <summary>
  /// No range check is done in managed code; the value is forwarded as is.
  /// </summary>
  public void setMaxRelativeNormalSpeed(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRelativeNormalSpeed(swigCPtr, value);
  }

  /// <summary>
  /// The result comes from the native call given both this pointer and other's. If other is null, a
  /// zero pointer is passed.
  /// </summary>
  public double getMaxRelativeNormalSpeed(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeNormalSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  /// <summary>
  /// Passes only this instance's pointer.
  /// </summary>
  public double getMaxRelativeNormalSpeed() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeNormalSpeed__SWIG_1(swigCPtr);
  }

  public void setMaxRelativeTangentSpeed(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRelativeTangentSpeed(swigCPtr, value);
  }

  public double getMaxRelativeTangentSpeed(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeTangentSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public double getMaxRelativeTangentSpeed() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRelativeTangentSpeed__SWIG_1(swigCPtr);
  }

  public void setMaxRollingSpeed(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxRollingSpeed(swigCPtr, value);
  }

  public double getMaxRollingSpeed(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRollingSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public double getMaxRollingSpeed() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxRollingSpeed__SWIG_1(swigCPtr);
  }

  public void setMaxImpactSpeed(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaxImpactSpeed(swigCPtr, value);
  }

  public double getMaxImpactSpeed(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxImpactSpeed__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public double getMaxImpactSpeed() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaxImpactSpeed__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The flag setters and getters follow the same pattern, with bool in place of double.
  /// </summary>
  public void setSplitOnLogicalImpact(bool value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setSplitOnLogicalImpact(swigCPtr, value);
  }

  public bool getSplitOnLogicalImpact(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getSplitOnLogicalImpact__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public bool getSplitOnLogicalImpact() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getSplitOnLogicalImpact__SWIG_1(swigCPtr);
  }

  public void setMaySplitInGravityField(bool maySplitInGravityField) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setMaySplitInGravityField(swigCPtr, maySplitInGravityField);
  }

  public bool getMaySplitInGravityField(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaySplitInGravityField__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public bool getMaySplitInGravityField() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getMaySplitInGravityField__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The adhesion values use the same set/get pattern as the speeds.
  /// </summary>
  public void setTangentialAdhesion(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setTangentialAdhesion(swigCPtr, value);
  }

  public double getTangentialAdhesion(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getTangentialAdhesion__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public double getTangentialAdhesion() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getTangentialAdhesion__SWIG_1(swigCPtr);
  }

  public void setNormalAdhesion(double value) {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_setNormalAdhesion(swigCPtr, value);
  }

  public double getNormalAdhesion(GeometryContactMergeSplitThresholds other) {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getNormalAdhesion__SWIG_0(swigCPtr, GeometryContactMergeSplitThresholds.getCPtr(other));
  }

  public double getNormalAdhesion() {
    return ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_getNormalAdhesion__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Overrides the base reset, so calling resetToDefault through a MergeSplitThresholds reference
  /// reaches this native entry.
  /// </summary>
  public override void resetToDefault() {
    ixdedorSDKSWIGPINVOKE.GeometryContactMergeSplitThresholds_resetToDefault(swigCPtr);
  }

}

}
