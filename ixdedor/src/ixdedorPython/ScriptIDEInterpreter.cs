/*
 * Exposes a native script interpreter to managed code and lets a managed subclass override its
 * event and enable hooks. The public parameterless constructor creates the native object and then
 * calls SwigDirectorConnect. That method uses reflection to find which of the eight virtual hooks
 * the runtime type overrides and registers delegates for just those, so native calls to them reach
 * the overrides. The base virtual methods forward to native code; isEnabled and setEnabled choose
 * an explicit native variant when a subclass overrides them. Dispose drops a reference for
 * referenced classes before calling the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPython {

public class ScriptIDEInterpreter : ixdedor.Referenced {
  /// <summary>
  /// Pointer to this exact type; the base Referenced wrapper keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is kept in a field so it stays reachable while this wrapper lives. A field stays
  /// null when the matching hook is not overridden.
  /// </summary>
  private SwigDelegateScriptIDEInterpreter_0 swigDelegate0;
  private SwigDelegateScriptIDEInterpreter_1 swigDelegate1;
  private SwigDelegateScriptIDEInterpreter_2 swigDelegate2;
  private SwigDelegateScriptIDEInterpreter_3 swigDelegate3;
  private SwigDelegateScriptIDEInterpreter_4 swigDelegate4;
  private SwigDelegateScriptIDEInterpreter_5 swigDelegate5;
  private SwigDelegateScriptIDEInterpreter_6 swigDelegate6;
  private SwigDelegateScriptIDEInterpreter_7 swigDelegate7;

  /// <summary>
  /// Hands the upcast pointer and ownership to the base wrapper and keeps the derived pointer here;
  /// this constructor does not connect the delegates.
  /// </summary>
  public ScriptIDEInterpreter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptIDEInterpreter obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both pointers so this wrapper and its base keep pointing at the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    // Referenced classes drop one reference, catching an AccessViolationException. An owned
    // non-referenced object throws MethodAccessException, because its native destructor is not
    // public, before base.Dispose is reached. Otherwise base.Dispose always runs.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect needs swigCPtr, so it runs only after the native object has been created
  /// by the chained constructor.
  /// </summary>
  public ScriptIDEInterpreter() : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEInterpreter(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base body forwards to native code. Native code reaches a subclass override only if
  /// SwigDirectorConnect found it.
  /// </summary>
  public virtual void onException() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_onException(swigCPtr);
  }

  public virtual void onStarted() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_onStarted(swigCPtr);
  }

  public virtual void onSuspended() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_onSuspended(swigCPtr);
  }

  public virtual void onAbort() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_onAbort(swigCPtr);
  }

  public virtual void onBreakpoint(int line) {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_onBreakpoint(swigCPtr, line);
  }

  /// <summary>
  /// When the runtime type overrides isEnabled, this body is reached only through base.isEnabled(),
  /// and it calls the explicit native variant instead of the ordinary one.
  /// </summary>
  public virtual bool isEnabled() {
    bool ret = (SwigDerivedClassHasMethod("isEnabled", swigMethodTypes5) ? ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_isEnabledSwigExplicitScriptIDEInterpreter(swigCPtr) : ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_isEnabled(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Overloads are distinguished by swigMethodTypes6, which holds a bool, and swigMethodTypes7,
  /// which is empty, so overriding one setEnabled does not switch the other.
  /// </summary>
  public virtual void setEnabled(bool enable) {
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes6)) ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_setEnabledSwigExplicitScriptIDEInterpreter__SWIG_0(swigCPtr, enable); else ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_setEnabled__SWIG_0(swigCPtr, enable);
  }

  public virtual void setEnabled() {
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes7)) ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_setEnabledSwigExplicitScriptIDEInterpreter__SWIG_1(swigCPtr); else ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_setEnabled__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// start and stop are not virtual, so they are always plain forwards.
  /// </summary>
  public void start(bool restart) {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_start(swigCPtr, restart);
  }

  public void stop() {
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_stop(swigCPtr);
  }

  /// <summary>
  /// For each hook, only an override with the exact parameter list gets a delegate. The connect
  /// call receives null for every hook that is left alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onException", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptIDEInterpreter_0(SwigDirectorMethodonException);
    if (SwigDerivedClassHasMethod("onStarted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScriptIDEInterpreter_1(SwigDirectorMethodonStarted);
    if (SwigDerivedClassHasMethod("onSuspended", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScriptIDEInterpreter_2(SwigDirectorMethodonSuspended);
    if (SwigDerivedClassHasMethod("onAbort", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScriptIDEInterpreter_3(SwigDirectorMethodonAbort);
    if (SwigDerivedClassHasMethod("onBreakpoint", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScriptIDEInterpreter_4(SwigDirectorMethodonBreakpoint);
    if (SwigDerivedClassHasMethod("isEnabled", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScriptIDEInterpreter_5(SwigDirectorMethodisEnabled);
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateScriptIDEInterpreter_6(SwigDirectorMethodsetEnabled__SWIG_0);
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateScriptIDEInterpreter_7(SwigDirectorMethodsetEnabled__SWIG_1);
    ixdedorPythonSWIGPINVOKE.ScriptIDEInterpreter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the method on the runtime type with public and non-public instance binding and exact
  /// parameter types, then checks whether the declaring type is a subclass of ScriptIDEInterpreter.
  /// For a plain ScriptIDEInterpreter the declaring type is ScriptIDEInterpreter itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptIDEInterpreter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry points used by the registered delegates; each one calls the virtual method so that
  /// virtual dispatch picks the override.
  /// </summary>
  private void SwigDirectorMethodonException() {
    onException();
  }

  private void SwigDirectorMethodonStarted() {
    onStarted();
  }

  private void SwigDirectorMethodonSuspended() {
    onSuspended();
  }

  private void SwigDirectorMethodonAbort() {
    onAbort();
  }

  private void SwigDirectorMethodonBreakpoint(int line) {
    onBreakpoint(line);
  }

  private bool SwigDirectorMethodisEnabled() {
    return isEnabled();
  }

  private void SwigDirectorMethodsetEnabled__SWIG_0(bool enable) {
    setEnabled(enable);
  }

  private void SwigDirectorMethodsetEnabled__SWIG_1() {
    setEnabled();
  }

  /// <summary>
  /// Signatures match the hooks: _4 carries the breakpoint line, _5 returns the enabled state, and
  /// _6 takes the enable flag.
  /// </summary>
  public delegate void SwigDelegateScriptIDEInterpreter_0();
  public delegate void SwigDelegateScriptIDEInterpreter_1();
  public delegate void SwigDelegateScriptIDEInterpreter_2();
  public delegate void SwigDelegateScriptIDEInterpreter_3();
  public delegate void SwigDelegateScriptIDEInterpreter_4(int line);
  public delegate bool SwigDelegateScriptIDEInterpreter_5();
  public delegate void SwigDelegateScriptIDEInterpreter_6(bool enable);
  public delegate void SwigDelegateScriptIDEInterpreter_7();

  /// <summary>
  /// Parameter type lists for the reflection lookups, numbered like the delegates; entries 6 and 7
  /// keep the two setEnabled overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
}

}
