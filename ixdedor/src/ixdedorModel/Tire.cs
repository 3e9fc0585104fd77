/*
 * Managed view of a native tire assembly that reports its radius and loaded radius from native
 * code. The base Assembly wrapper gets an upcast address while this class keeps the original for
 * Tire calls, and Dispose releases the native object only while this wrapper owns it.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Tire : ixdedorSDK.Assembly {
  private HandleRef swigCPtr;

  /// <summary>
  /// Tire_SWIGUpcast converts cPtr to the Assembly address, which the base needs for its own calls.
  /// </summary>
  public Tire(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Tire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Tire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Tire_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public double getRadius() {
    return ixdedorModelSWIGPINVOKE.Tire_getRadius(swigCPtr);
  }

  /// <summary>
  /// Virtual, unlike getRadius, so a derived wrapper can replace it.
  /// </summary>
  public virtual double getLoadedRadius() {
    return ixdedorModelSWIGPINVOKE.Tire_getLoadedRadius(swigCPtr);
  }

}

}
