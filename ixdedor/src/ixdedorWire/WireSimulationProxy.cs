/*
 * Wraps a native wire simulation proxy that acts as a step event listener and adds no calls of its
 * own beyond pointer handling and disposal. It keeps a typed pointer while the base keeps the
 * upcast one. Disposing an owned instance of a non-referenced class throws, because the native
 * destructor is not public.
 */
namespace ixdedorWire {
using System;
using System.Runtime.InteropServices;

public class WireSimulationProxy : ixdedorSDK.StepEventListener {
  private new HandleRef swigCPtr;

  public WireSimulationProxy(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base receives the upcast form of the new pointer, so both levels keep tracking the same
    // native object.
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireSimulationProxy_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

}

}
