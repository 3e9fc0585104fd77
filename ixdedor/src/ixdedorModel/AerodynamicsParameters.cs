/*
 * Wraps a native aerodynamics parameter set as a WindAndWaterParameters subclass, holding its own
 * pointer plus an upcast pointer handed to the base class. Repointing and disposal handle this
 * level first and then delegate to the base.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class AerodynamicsParameters : WindAndWaterParameters {
  private HandleRef swigCPtr;

  public AerodynamicsParameters(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.AerodynamicsParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AerodynamicsParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must move together, or base-class calls would still reach the old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.AerodynamicsParameters_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()){
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      }else{
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs after this level has cleared its own ownership, still under the same lock.
      base.Dispose(disposing);
    }
  }

}

}
