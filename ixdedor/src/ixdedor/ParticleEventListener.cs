/*
 * Exposes a native particle event listener to managed code through a HandleRef; its only operation
 * reads the set of destroyed particles. Disposal takes one of two paths depending on
 * isReferencedClass(): call unreference(), or throw because the native destructor is not public.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ParticleEventListener : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParticleEventListener(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ParticleEventListener() {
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
          // Clearing ownership first makes any repeat call, including the finalizer's, skip this
          // branch.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the throw. Dispose() then never reaches
          // GC.SuppressFinalize, so the finalizer still runs, but it finds ownership gone and does
          // not throw again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  public SWIGTYPE_p_IndexHashSet getDestroyedParticles() {
    return new SWIGTYPE_p_IndexHashSet(ixdedorSWIGPINVOKE.ParticleEventListener_getDestroyedParticles(swigCPtr), true);
  }

}

}
