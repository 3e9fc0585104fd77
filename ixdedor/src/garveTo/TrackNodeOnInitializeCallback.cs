/*
 * Lets managed code receive a native callback whenever a track node is initialized. The
 * constructor creates the native object and then connects a delegate only if a derived class
 * overrides onInitialize. Native calls arrive in SwigDirectorMethodonInitialize, which wraps the
 * node pointer and dispatches to the virtual onInitialize. Calls made from managed code go through
 * onInitialize, which picks a native entry point by the same override test.
 */
namespace garveTo {

using global::System;
using global::System.Runtime.InteropServices;

public class TrackNodeOnInitializeCallback : ixdedor.Referenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// Holds the delegate handed to native code, keeping it reachable as long as this wrapper is; it
  /// stays null when no override exists.
  /// </summary>
  private SwigDelegateTrackNodeOnInitializeCallback_0 swigDelegate0;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer typed for this class.
  /// </summary>
  public TrackNodeOnInitializeCallback(global::System.IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.TrackNodeOnInitializeCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeOnInitializeCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(garveToSWIGPINVOKE.TrackNodeOnInitializeCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is the inherited flag, cleared here before base.Dispose runs inside the
          // same lock.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // locking of a managed object may have been unlocked by the CLR before calling Dispose
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackNodeOnInitializeCallback(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public virtual void onInitialize(TrackNode node) {
    if (SwigDerivedClassHasMethod("onInitialize", swigMethodTypes0))
      garveToSWIGPINVOKE.TrackNodeOnInitializeCallback_onInitializeSwigExplicitTrackNodeOnInitializeCallback(swigCPtr, TrackNode.getCPtr(node));
    else
      garveToSWIGPINVOKE.TrackNodeOnInitializeCallback_onInitialize(swigCPtr, TrackNode.getCPtr(node));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeOnInitializeCallback() : this(garveToSWIGPINVOKE.new_TrackNodeOnInitializeCallback(), true) {
    // Must run after the native object exists, since the connect call needs swigCPtr.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onInitialize", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTrackNodeOnInitializeCallback_0(SwigDirectorMethodonInitialize);
    garveToSWIGPINVOKE.TrackNodeOnInitializeCallback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain instance the method is declared on this class itself, and IsSubclassOf is false
    // for the same type; a derived class declaring an override of onInitialize(TrackNode) yields
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TrackNodeOnInitializeCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodonInitialize(global::System.IntPtr node) {
    // The node is wrapped without ownership, so the override gets a view of native memory and
    // disposing it releases nothing.
    onInitialize(new TrackNode(node, false));
  }

  public delegate void SwigDelegateTrackNodeOnInitializeCallback_0(global::System.IntPtr node);

  /// <summary>
  /// Parameter list used to find onInitialize by reflection; it must match that method's signature,
  /// or GetMethod returns null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TrackNode) };
}

}
