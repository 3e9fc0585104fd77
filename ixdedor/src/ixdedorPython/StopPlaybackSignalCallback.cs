/*
 * Managed wrapper for a native stop-playback signal callback built on CallbackWrapper_Real. The
 * default constructor creates and owns a new native object, and its pointer is upcast for the base
 * class while swigCPtr keeps the original.
 */
namespace ixdedorPython {
using System;
using System.Runtime.InteropServices;

public class StopPlaybackSignalCallback : ixdedorSDK.CallbackWrapper_Real {
  private HandleRef swigCPtr;

  public StopPlaybackSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPythonSWIGPINVOKE.StopPlaybackSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopPlaybackSignalCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr  = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPythonSWIGPINVOKE.StopPlaybackSignalCallback_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owning, reference-counted objects drop their reference; owning objects that are not
  /// reference-counted raise MethodAccessException, because the native destructor is not public.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException ) {}
        }
      }
      else
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      base.Dispose(disposing);
    }
  }

  public StopPlaybackSignalCallback() : this(ixdedorPythonSWIGPINVOKE.new_StopPlaybackSignalCallback(), true) {
  }

}

}
