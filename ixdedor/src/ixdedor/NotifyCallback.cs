namespace ixdedor {

using System;

/**
 * A callback implementaion of this interface is expected when the
 * client wants to do something with messages sent trough the notifier.
 */
public class NotifyCallback : Referenced {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the reference-counted base, which handles the unreference path in
  /// Dispose.
  /// </summary>
  public NotifyCallback(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.NotifyCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(NotifyCallback obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.NotifyCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // The reference is dropped rather than deleted, so the native callback survives while
            // the notifier still holds it.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }

      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_NotifyCallback(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /**
   * This function is called each time something is printed to the notify
   * mechanism. This function is expected to be overridden with a real
   * implementation.
   * @param msg Message send trough the notify mechanism.
   * @param notifyLevel Level of notification. See notifyLevel_e
   * @see notifyLevel_e
   */
  public virtual void message(string msg, int notifyLevel) {
    // This base implementation forwards to native code. A subclass overrides it to receive
    // messages, and the level arrives as the int value of a NotifyLevel.
    ixdedorSWIGPINVOKE.NotifyCallback_message(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg), notifyLevel);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
