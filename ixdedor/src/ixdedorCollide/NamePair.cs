/*
 * Wraps a native pair of strings, first and second. It derives from CSBase directly rather than
 * from a wrapped native base, so it keeps its own ownership flag, finalizer and IDisposable
 * implementation. Each string crossing to or from native code is converted to or from UTF-8 bytes.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class NamePair : ixdedor.CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag the caller gives. The parameterless constructor passes true for the
  /// native pair it creates.
  /// </summary>
  public NamePair(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NamePair obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer releases an owned pair that was never disposed, and Dispose() suppresses it
  /// after an explicit release. Clearing swigCMemOwn before the release keeps a repeated call from
  /// releasing twice.
  /// </summary>
  ~NamePair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_NamePair(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// The setter encodes the managed string to UTF-8 bytes before the native call. The getter checks
  /// for a pending native error before decoding the returned bytes, so a failed read throws instead
  /// of decoding. second follows the same steps.
  /// </summary>
  public string first {
    set {
      ixdedorCollideSWIGPINVOKE.NamePair_first_set(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(value));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      var bytePtr = ixdedorCollideSWIGPINVOKE.NamePair_first_get(swigCPtr);
if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    	return ixdedor.ixdedorSWIG.Utf8BytesToString(bytePtr);
    } 
  }

  public string second {
    set {
      ixdedorCollideSWIGPINVOKE.NamePair_second_set(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(value));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      var bytePtr = ixdedorCollideSWIGPINVOKE.NamePair_second_get(swigCPtr);
if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    	return ixdedor.ixdedorSWIG.Utf8BytesToString(bytePtr);
    } 
  }

  public NamePair() : this(ixdedorCollideSWIGPINVOKE.new_NamePair(), true) {
  }
}

}
