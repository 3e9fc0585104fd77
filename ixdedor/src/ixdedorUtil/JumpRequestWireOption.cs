namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class JumpRequestWireOption : ixdedor.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// CSBase gets false, and ownership is kept in this class's own swigCMemOwn field instead.
  /// </summary>
  public JumpRequestWireOption(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(JumpRequestWireOption obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~JumpRequestWireOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, because the native object has already
    // been dealt with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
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
          ixdedorUtilSWIGPINVOKE.delete_JumpRequestWireOption(swigCPtr);
        }
      }
    }
  }

  public JumpRequestWireOption() : this(ixdedorUtilSWIGPINVOKE.new_JumpRequestWireOption(), true) {
  }

  public enum Option {
    NONE = 0,
    DETACH_CONTACT_NODES = 1,
    DETACH_EYE_NODES = 2
  }

}

}
