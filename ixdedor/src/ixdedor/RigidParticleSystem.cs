/*
 * Wraps a native RigidParticleSystem as a subclass of ParticleSystem. The constructor gives the
 * base class the pointer returned by RigidParticleSystem_SWIGUpcast and keeps the original pointer
 * in its own swigCPtr. Dispose releases the native object through unreference() or
 * delete_RigidParticleSystem when this wrapper owns it, then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class RigidParticleSystem : ParticleSystem {
  public RigidParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RigidParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidParticleSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    // The base receives the upcast form of the new pointer, matching what the constructor passes,
    // so both handles keep referring to the same native object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RigidParticleSystem_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // If we get an AccessViolationException, we assume that unreference() fails because of
            // the native destructor has been called. Rethrows the exception if anything else occured.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RigidParticleSystem(swigCPtr);
        }
      }
      // Runs on both branches after this level has cleared swigCMemOwn, so the base sees the
      // ownership already given up.
      base.Dispose(disposing);
    }
  }

  public RigidParticleSystem() : this(ixdedorSWIGPINVOKE.new_RigidParticleSystem(), true) {
  }

  private HandleRef swigCPtr;

}

}
