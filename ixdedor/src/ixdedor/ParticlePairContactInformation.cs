/*
 * Wraps a native record holding one particle-pair contact pointer, exposed through the contactPtr
 * property. It mirrors the geometry contact record: the parameterless constructor allocates and
 * owns the native record, and Dispose deletes it natively unless isReferencedClass() sends it
 * through unreference().
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ParticlePairContactInformation : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParticlePairContactInformation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so native calls receive a null pointer instead of
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(ParticlePairContactInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ParticlePairContactInformation() {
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
          swigCMemOwn = false;
          // Reached only when this wrapper owns a non-zero pointer, with ownership already cleared
          // under the lock, so the native delete runs at most once per wrapper.
          ixdedorSWIGPINVOKE.delete_ParticlePairContactInformation(swigCPtr);
        }
      }
    }
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr contactPtr {
    set {
      ixdedorSWIGPINVOKE.ParticlePairContactInformation_contactPtr_set(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(value));if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticlePairContactInformation_contactPtr_get(swigCPtr);
      // The contact wrapper is returned as owning, and the pending native exception is checked
      // only after it is built.
      SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(cPtr, true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ParticlePairContactInformation() : this(ixdedorSWIGPINVOKE.new_ParticlePairContactInformation(), true) {
  }

}

}
