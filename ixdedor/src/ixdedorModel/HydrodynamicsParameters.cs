/*
 * Wraps native hydrodynamics parameters, a kind of WindAndWaterParameters, adding an added-mass
 * storage loaded from a file. The file name is converted to UTF-8 bytes before crossing to native
 * code, and the native result reports whether loading succeeded. getAddedMassStorage then returns
 * a non-owning wrapper, or null when the native side returns a zero pointer.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class HydrodynamicsParameters : WindAndWaterParameters {
  internal new HandleRef swigCPtr;

  public HydrodynamicsParameters(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.HydrodynamicsParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HydrodynamicsParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.HydrodynamicsParameters_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Releases through the reference count when owned. A non-referenced owner throws, because its
  /// destructor is not reachable. The base Dispose runs last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native exceptions raised while loading are rethrown before the result is returned. A false
  /// result means the native call reported failure without throwing.
  /// </summary>
  public bool initializeAddedMassStorage(string filename) {
    bool ret = ixdedorModelSWIGPINVOKE.HydrodynamicsParameters_initializeAddedMassStorage(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedorModel__AddedMassStorage getAddedMassStorage() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.HydrodynamicsParameters_getAddedMassStorage(swigCPtr);
    // The wrapper does not own the storage, so disposing it leaves the native storage alive.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorModel__AddedMassStorage(cPtr, false);
  }

}

}
