/*
 * Wraps a native record holding one particle–geometry contact pointer, exposed as the read/write
 * contactPtr property. The parameterless constructor allocates the native record and owns it.
 * Dispose frees it with the native delete, unless isReferencedClass() routes it through
 * unreference().
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ParticleGeometryContactInformation : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may free the native object; pass false for pointers owned
  /// elsewhere.
  /// </summary>
  public ParticleGeometryContactInformation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleGeometryContactInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ParticleGeometryContactInformation() {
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
          ixdedorSWIGPINVOKE.delete_ParticleGeometryContactInformation(swigCPtr);
        }
      }
    }
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr contactPtr {
    set {
      // After the native setter returns, any exception it recorded as pending is rethrown here as
      // a managed exception.
      ixdedorSWIGPINVOKE.ParticleGeometryContactInformation_contactPtr_set(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(value));if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleGeometryContactInformation_contactPtr_get(swigCPtr);
      // The getter returns a wrapper marked as owning, so disposing or finalizing it releases that
      // native object independently of this record.
      SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(cPtr, true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ParticleGeometryContactInformation() : this(ixdedorSWIGPINVOKE.new_ParticleGeometryContactInformation(), true) {
  }

}

}
