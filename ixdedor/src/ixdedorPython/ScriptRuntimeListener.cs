/*
 * Lets managed code receive unhandled-exception notifications from the native script runtime by
 * subclassing and overriding OnUnhandledException. The default constructor creates the native
 * object and connects a delegate for the override if one exists. Native code then calls that
 * delegate with a UTF-8 message pointer and a line number, which are converted and dispatched to
 * the override.
 */
namespace ixdedorPython {
using System;
using System.Runtime.InteropServices;

public class ScriptRuntimeListener : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the Referenced base, while swigCPtr keeps this class's own pointer.
  /// </summary>
  public ScriptRuntimeListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPythonSWIGPINVOKE.ScriptRuntimeListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptRuntimeListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr  = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPythonSWIGPINVOKE.ScriptRuntimeListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owning, reference-counted objects drop their reference; owning objects that are not
  /// reference-counted raise MethodAccessException, because their native destructor is not public.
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

  /// <summary>
  /// SwigDirectorConnect runs after the native object exists, because it passes swigCPtr to the
  /// native connect call.
  /// </summary>
  public ScriptRuntimeListener() : this(ixdedorPythonSWIGPINVOKE.new_ScriptRuntimeListener(), true) {
    SwigDirectorConnect();
  }


  public delegate void SwigDelegateScriptRuntimeListener_0(IntPtr message, int line);

  /// <summary>
  /// The base implementation forwards the message to native code as UTF-8 and rethrows any pending
  /// native exception.
  /// </summary>
  public virtual void OnUnhandledException(string message, int line) {
    ixdedorPythonSWIGPINVOKE.ScriptRuntimeListener_OnUnhandledException(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(message), line);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReactiveScript getScript() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptRuntimeListener_getScript(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ReactiveScript(cPtr, false);
  }

  /// <summary>
  /// If the runtime type does not override OnUnhandledException, swigDelegate0 stays null, and that
  /// null is what gets connected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnUnhandledException", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptRuntimeListener_0(SwigDirectorMethodOnUnhandledException);
    ixdedorPythonSWIGPINVOKE.ScriptRuntimeListener_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks up the (string, int) method on the runtime type and reports whether a subclass declares
  /// it; on a plain ScriptRuntimeListener, DeclaringType is the class itself, so IsSubclassOf
  /// returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptRuntimeListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodOnUnhandledException(IntPtr message, int line) {
    OnUnhandledException(ixdedor.ixdedorSWIG.Utf8BytesToString(message), line);
  }

  /// <summary>
  /// Keeping the delegate in a field keeps it reachable for as long as this object lives, so the
  /// garbage collector cannot collect it while native code holds it.
  /// </summary>
  private SwigDelegateScriptRuntimeListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(int) };

}

}
