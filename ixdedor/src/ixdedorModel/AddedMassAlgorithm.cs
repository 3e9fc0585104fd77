/*
 * Wraps a native added-mass object behind a handle and forwards updateInteraction to it, turning
 * any error the native side left pending into a .NET exception. The parameterless constructor
 * creates the native object and owns it. Disposal later releases or rejects that object depending
 * on isReferencedClass.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class AddedMassAlgorithm : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public AddedMassAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false){
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AddedMassAlgorithm obj) {
    // A null wrapper yields a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~AddedMassAlgorithm() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from racing; clearing swigCMemOwn
    // before releasing makes any later call skip the release.
    lock(this) {
      if(isReferencedClass()){
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  public AddedMassAlgorithm() : this(ixdedorModelSWIGPINVOKE.new_AddedMassAlgorithm(), true) {
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
    ixdedorModelSWIGPINVOKE.AddedMassAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    // The native call records errors instead of throwing; this check after the call raises them
    // here.
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
