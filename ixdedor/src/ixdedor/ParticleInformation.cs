/*
 * Wraps a native particle information record with four fields: particle id, radius, accumulated
 * energy and position. Each property get or set crosses into native code, so no value is cached on
 * the managed side. Owned records are deleted natively on Dispose or finalization; non-owned ones
 * are left alone.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ParticleInformation : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers returned from native code; with cMemoryOwn false, this wrapper never deletes
  /// the record.
  /// </summary>
  public ParticleInformation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ParticleInformation() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before deletion, so a second Dispose or the finalizer cannot
          // delete the same pointer twice.
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticleInformation(swigCPtr);
        }
      }
    }
  }

  public uint particleId {
    set {
      ixdedorSWIGPINVOKE.ParticleInformation_particleId_set(swigCPtr, value);
    } 
    get {
      uint ret = ixdedorSWIGPINVOKE.ParticleInformation_particleId_get(swigCPtr);
      return ret;
    } 
  }

  public double radius {
    set {
      ixdedorSWIGPINVOKE.ParticleInformation_radius_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorSWIGPINVOKE.ParticleInformation_radius_get(swigCPtr);
      return ret;
    } 
  }

  public double accumulatedEnergy {
    set {
      ixdedorSWIGPINVOKE.ParticleInformation_accumulatedEnergy_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorSWIGPINVOKE.ParticleInformation_accumulatedEnergy_get(swigCPtr);
      return ret;
    } 
  }

  public Vec3 position {
    set {
      ixdedorSWIGPINVOKE.ParticleInformation_position_set(swigCPtr, value);
    } 
    get {
      Vec3 ret = ixdedorSWIGPINVOKE.ParticleInformation_position_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public ParticleInformation() : this(ixdedorSWIGPINVOKE.new_ParticleInformation(), true) {
  }

}

}
