/*
 * Wraps a native block of six per-body arrays for granular bodies, holding vectors, quaternions
 * and doubles. Each property's getter returns a non-owning array wrapper, or null, and each setter
 * passes the new array's pointer to the native side. GranularBodyInstance can be built from one of
 * these plus an index. Disposal follows the same ownership flag as the other wrappers, but an
 * owned object that is not reference counted throws.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class GranularBodyData : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must release the native object; cleared first so the release is attempted
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  public GranularBodyData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs Dispose(false) only if Dispose() was never called, because Dispose() suppresses
  /// finalization.
  /// </summary>
  ~GranularBodyData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects drop one reference, and an AccessViolationException raised by
      // unreference is swallowed.
      if (isReferencedClass()) {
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
          // There is no public native destructor, so an owned object that is not reference counted
          // is not freed and disposal throws. Ownership is cleared first, so a later Dispose
          // returns quietly.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  /// <summary>
  /// The getter wraps the native array with cMemoryOwn false, or returns null on a zero pointer;
  /// the setter hands the native side the pointer taken from value.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t angularVelocity { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_angularVelocity_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_angularVelocity_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t oldAngularVelocity { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_oldAngularVelocity_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_oldAngularVelocity_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Rotation is stored as quaternions, unlike the Vec3 arrays around it.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__QuatTT_double_t_t rotation { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_rotation_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__QuatTT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_rotation_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__QuatTT_double_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t torque { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_torque_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_torque_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// inertia and invInertia hold doubles, not vectors.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_double_t inertia { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_inertia_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_inertia_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t invInertia { 
    set {
      ixdedorSWIGPINVOKE.GranularBodyData_invInertia_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.GranularBodyData_invInertia_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The wrapper it creates is owning, so the Dispose rules above apply to it.
  /// </summary>
  public GranularBodyData() : this(ixdedorSWIGPINVOKE.new_GranularBodyData(), true) {
  }

}

}
