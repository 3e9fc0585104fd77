/*
 * Managed wrapper for a native start-recording signal callback built on CallbackWrapper_Real. The
 * default constructor creates and owns a new native object, and its pointer is upcast for the base
 * class while swigCPtr keeps the original.
 */
namespace ixdedorPython {
using System;
using System.Runtime.InteropServices;

public class StartRecordingSignalCallback : ixdedorSDK.CallbackWrapper_Real {
  private HandleRef swigCPtr;

  public StartRecordingSignalCallback(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPythonSWIGPINVOKE.StartRecordingSignalCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartRecordingSignalCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr  = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPythonSWIGPINVOKE.StartRecordingSignalCallback_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is cleared before the release, so repeated Dispose calls do nothing. Objects that
  /// are not reference-counted raise MethodAccessException instead of being deleted.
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

  public StartRecordingSignalCallback() : this(ixdedorPythonSWIGPINVOKE.new_StartRecordingSignalCallback(), true) {
  }

}

}
