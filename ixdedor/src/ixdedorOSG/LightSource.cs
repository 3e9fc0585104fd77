namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native light. swigCMemOwn records whether this wrapper must release the native object.
/// It is cleared on the first release, so later Dispose calls and the finalizer do nothing.
/// </summary>
public class LightSource : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LightSource(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until each native call using the pointer returns, so
    // the finalizer cannot release the light mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(LightSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LightSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose against the finalizer on the same wrapper.
    lock(this) {
      // Reference-counted native classes are released by dropping a reference; all others are
      // deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before releasing, so a release that throws is never retried.
          swigCMemOwn = false;
          try {
            // This drops one reference rather than deleting, so the native light can outlive this
            // wrapper if others still hold it.
            unreference();
          } catch (System.AccessViolationException) {
            // The SWIG wrapped C++ class is already destructed. Just
            // ignore this exception when trying to unreference it.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorOSGSWIGPINVOKE.delete_LightSource(swigCPtr);
        }
      }
    }
  }

//! \return Light number
public int getLightNum() {
    // Every getter reads the native light directly; nothing is cached in this wrapper.
    return ixdedorOSGSWIGPINVOKE.LightSource_getLightNum(swigCPtr);
  }

//! \param ambient - Ambient color for the light source
public void setAmbient(ixdedor.Vec4f ambient) {
    ixdedorOSGSWIGPINVOKE.LightSource_setAmbient(swigCPtr, ambient);
  }

//! \return The ambient color for the light source
public ixdedor.Vec4f getAmbient() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getAmbient(swigCPtr);
  }

//! \param diffuse - Diffuse color for the light source
public void setDiffuse(ixdedor.Vec4f diffuse) {
    ixdedorOSGSWIGPINVOKE.LightSource_setDiffuse(swigCPtr, diffuse);
  }

//! \return The diffuse color for the light source
public ixdedor.Vec4f getDiffuse() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getDiffuse(swigCPtr);
  }

//! \param specular - The specular color for the light source
public void setSpecular(ixdedor.Vec4f specular) {
    ixdedorOSGSWIGPINVOKE.LightSource_setSpecular(swigCPtr, specular);
  }

//! \return The specular color for the light source
public ixdedor.Vec4f getSpecular() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getSpecular(swigCPtr);
  }

//! \param position - Position of the light in world space
public void setPosition(ixdedor.Vec4 position) {
    ixdedorOSGSWIGPINVOKE.LightSource_setPosition(swigCPtr, position);
  }

//! \return The position of the light in world space homogenous coordinates (x/FourVector.w, y/FourVector.w, z/FourVector.w)
public ixdedor.Vec4 getPosition() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getPosition(swigCPtr);
  }

//! \param direction - The direction the light in world space
public void setDirection(ixdedor.Vec3 direction) {
    ixdedorOSGSWIGPINVOKE.LightSource_setDirection(swigCPtr, direction);
  }

//! \return The direction of the light in world space
public ixdedor.Vec3 getDirection() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getDirection(swigCPtr);
  }

//! \param constant_attenuation - Constatnt attenuation coefficient
public void setConstantAttenuation(float constant_attenuation) {
    ixdedorOSGSWIGPINVOKE.LightSource_setConstantAttenuation(swigCPtr, constant_attenuation);
  }

//! \return Constatnt attenuation coefficient
public float getConstantAttenuation() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getConstantAttenuation(swigCPtr);
  }

//! \param linear_attenuation - Linear attenuation coefficient
public void setLinearAttenuation(float linear_attenuation) {
    ixdedorOSGSWIGPINVOKE.LightSource_setLinearAttenuation(swigCPtr, linear_attenuation);
  }

//! \return Linear attenuation coefficient
public float getLinearAttenuation() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getLinearAttenuation(swigCPtr);
  }

//! \param quadratic_attenuation - Quadratic attenuation coefficient
public void setQuadraticAttenuation(float quadratic_attenuation) {
    ixdedorOSGSWIGPINVOKE.LightSource_setQuadraticAttenuation(swigCPtr, quadratic_attenuation);
  }

//! \return Quadratic attenuation coefficient
public float getQuadraticAttenuation() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getQuadraticAttenuation(swigCPtr);
  }

//! \param spot_exponent - Spot exponent
public void setSpotExponent(float spot_exponent) {
    ixdedorOSGSWIGPINVOKE.LightSource_setSpotExponent(swigCPtr, spot_exponent);
  }

//! \return The spot exponent
public float getSpotExponent() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getSpotExponent(swigCPtr);
  }

//! \param spot_cutoff - The spot cutoff
public void setSpotCutoff(float spot_cutoff) {
    ixdedorOSGSWIGPINVOKE.LightSource_setSpotCutoff(swigCPtr, spot_cutoff);
  }

//! \return The spot cutoff
public float getSpotCutoff() {
    return ixdedorOSGSWIGPINVOKE.LightSource_getSpotCutoff(swigCPtr);
  }

}

}
