/*
 * Gives a single-body view over native granular body data, extending ParticleInstance with
 * accessors for angular velocity, old angular velocity, rotation, torque, inertia and inverse
 * inertia. It can be built empty, from a GranularBodyData plus an index, or from a generic entity
 * instance or pointer. The last two rethrow native errors raised during construction.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class GranularBodyInstance : ParticleInstance {
  /// <summary>
  /// Handle typed for this class; the ParticleInstance base is built from the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  public GranularBodyInstance(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps this handle and the base's upcast handle pointing at the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted owners drop one reference, and an AccessViolationException raised by
        // unreference is swallowed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned objects that are not reference counted are deleted here. swigCMemOwn is
          // inherited, so base.Dispose then finds ownership already cleared.
          ixdedorSWIGPINVOKE.delete_GranularBodyInstance(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public GranularBodyInstance() : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// index is passed as a uint with no managed range check.
  /// </summary>
  public GranularBodyInstance(GranularBodyData data, uint index) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_1(GranularBodyData.getCPtr(data), index), true) {
  }

  public GranularBodyInstance(ixdedorData.EntityInstance other) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_2(ixdedorData.EntityInstance.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_3(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 angularVelocity() { 
    // Vec3 and Quat results come straight from the native call, with no wrapper object.
    return ixdedorSWIGPINVOKE.GranularBodyInstance_angularVelocity__SWIG_0(swigCPtr); 
  }

  public Vec3 oldAngularVelocity() { 
    return ixdedorSWIGPINVOKE.GranularBodyInstance_oldAngularVelocity__SWIG_0(swigCPtr); 
  }

  public Quat rotation() { 
    return ixdedorSWIGPINVOKE.GranularBodyInstance_rotation__SWIG_0(swigCPtr); 
  }

  public Vec3 torque() { 
    return ixdedorSWIGPINVOKE.GranularBodyInstance_torque__SWIG_0(swigCPtr); 
  }

  public SWIGTYPE_p_double inertia() {
    // inertia and invInertia return non-owning pointer wrappers and, unlike the property getters
    // elsewhere, do not turn a zero pointer into null.
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyInstance_inertia__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double invInertia() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyInstance_invInertia__SWIG_0(swigCPtr), false);
  }

}

}
