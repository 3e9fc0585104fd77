/*
 * Exposes the native Python scripting manager singleton to managed code. Through it a caller
 * obtains the shared instance, records and reports script errors, extends the search path,
 * registers reactive scripts keyed by Uuid and drives them on simulation, playback and recording
 * events, and obtains virtual IDE handles. The static instance overloads return non-owning
 * wrappers, so disposing one of them does not release the singleton. Calls that can fail natively
 * check SWIGPendingException afterwards and rethrow the stored exception in managed code.
 */
namespace ixdedorPython {
using System;
using System.Runtime.InteropServices;
using ixdedorSDK;

public class ScriptManager : ixdedor.Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted with ScriptManager_SWIGUpcast before it goes to the Singleton base,
  /// so base-class calls get the base pointer while this class keeps the original in swigCPtr.
  /// </summary>
  public ScriptManager(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPythonSWIGPINVOKE.ScriptManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together; updating only one would leave the base-class calls aimed
  /// at the old native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr  = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPythonSWIGPINVOKE.ScriptManager_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owning, reference-counted object drops its reference through unreference. An owning object
  /// that is not reference-counted clears swigCMemOwn and raises MethodAccessException, because its
  /// native destructor is not public. base.Dispose runs on every path that does not throw.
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
  /// Returns null when the native context pointer is zero.
  /// </summary>
  public static SWIGTYPE_p_ixdedorPython__ScriptContext getContext() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_getContext();
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPython__ScriptContext(cPtr, false);
  }

  public static bool hasInstance() {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_hasInstance();
  }

  /// <summary>
  /// Each instance overload drops one trailing argument and calls its own native overload. All of
  /// them return null for a zero pointer, and the overloads that take arguments also rethrow
  /// pending native exceptions.
  /// </summary>
  public static ScriptManager instance(string requestor, string pythonPaths, string pythonHome, bool ignoreEnvironment) {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_instance__SWIG_0(requestor, pythonPaths, pythonHome, ignoreEnvironment);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor, string pythonPaths, string pythonHome) {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_instance__SWIG_1(requestor, pythonPaths, pythonHome);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor, string pythonPaths) {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_instance__SWIG_2(requestor, pythonPaths);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor) {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_instance__SWIG_3(requestor);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides Singleton.instance; this overload does no pending-exception check.
  /// </summary>
  public new static ScriptManager instance() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptManager_instance__SWIG_4();
    return (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
  }

  /// <summary>
  /// Overrides the base shutdown and forwards it to the native manager through swigCPtr.
  /// </summary>
  public override void shutdown() {
    ixdedorPythonSWIGPINVOKE.ScriptManager_shutdown(swigCPtr);
  }

  /// <summary>
  /// Records an error with the given prefix; the parameterless overload below calls a separate
  /// native function and does not check for pending exceptions.
  /// </summary>
  public void registerError(string prefix) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_registerError__SWIG_0(swigCPtr, prefix);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerError() {
    ixdedorPythonSWIGPINVOKE.ScriptManager_registerError__SWIG_1(swigCPtr);
  }

  public bool breakFlag() {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_breakFlag(swigCPtr);
  }

  /// <summary>
  /// Passes the report text to native code as a plain string, unlike addSearchPath and
  /// requestVirtualIDE, which send UTF-8 bytes.
  /// </summary>
  public void reportError(string errorReport) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_reportError(swigCPtr, errorReport);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path is converted to UTF-8 bytes, and the native boolean result is returned after the
  /// pending-exception check.
  /// </summary>
  public bool addSearchPath(string path) {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptManager_addSearchPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null script is passed as a zero pointer through ReactiveScript.getCPtr.
  /// </summary>
  public bool registerReactiveScript(ReactiveScript script) {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_registerReactiveScript(swigCPtr, ReactiveScript.getCPtr(script));
  }

  /// <summary>
  /// The Uuid is passed by its native pointer, and the native result is returned only if no
  /// exception is pending.
  /// </summary>
  public bool unregisterReactiveScript(ixdedor.Uuid uuid) {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptManager_unregisterReactiveScript(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRegisteredReactiveScript(ixdedor.Uuid uuid) {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptManager_isRegisteredReactiveScript(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearReactiveScripts() {
    ixdedorPythonSWIGPINVOKE.ScriptManager_clearReactiveScripts(swigCPtr);
  }

  /// <summary>
  /// Passes the script id and func to native code; a failure recorded there is rethrown after the
  /// call.
  /// </summary>
  public void acquireReactiveScriptContext(ixdedor.Uuid scriptId, string func) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_acquireReactiveScriptContext(swigCPtr, ixdedor.Uuid.getCPtr(scriptId), func);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The unlock flag goes to native code; the overload without it calls a separate native function.
  /// </summary>
  public void releaseReactiveScriptContext(ixdedor.Uuid scriptId, bool unlock) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_releaseReactiveScriptContext__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(scriptId), unlock);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void releaseReactiveScriptContext(ixdedor.Uuid scriptId) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_releaseReactiveScriptContext__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(scriptId));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addScriptToSimulation(ixdedor.Uuid scriptId, Simulation simulation) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_addScriptToSimulation(swigCPtr, ixdedor.Uuid.getCPtr(scriptId), Simulation.getCPtr(simulation));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without a controller calls its own native function, and neither overload checks
  /// for pending exceptions.
  /// </summary>
  public void updateReactiveScripts(SimulationController simulationController) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_updateReactiveScripts__SWIG_0(swigCPtr, SimulationController.getCPtr(simulationController));
  }

  public void updateReactiveScripts() {
    ixdedorPythonSWIGPINVOKE.ScriptManager_updateReactiveScripts__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The four playback and recording handlers forward value to native code unchanged, with no
  /// exception check.
  /// </summary>
  public void onStartPlaybackReactiveScripts(double value) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_onStartPlaybackReactiveScripts(swigCPtr, value);
  }

  public void onStartRecordingReactiveScripts(double value) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_onStartRecordingReactiveScripts(swigCPtr, value);
  }

  public void onStopPlaybackReactiveScripts(double value) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_onStopPlaybackReactiveScripts(swigCPtr, value);
  }

  public void onStopRecordingReactiveScripts(double value) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_onStopRecordingReactiveScripts(swigCPtr, value);
  }

  /// <summary>
  /// The error accessors read and write error state held on the native manager; resetError clears
  /// it natively.
  /// </summary>
  public String getLastErrorMessage() {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_getLastErrorMessage(swigCPtr);
  }

  public int getLastErrorLine() {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_getLastErrorLine(swigCPtr);
  }

  public bool receivedErrorMessage() {
    return ixdedorPythonSWIGPINVOKE.ScriptManager_receivedErrorMessage(swigCPtr);
  }

  public void resetError() {
    ixdedorPythonSWIGPINVOKE.ScriptManager_resetError(swigCPtr);
  }

  public void setLastErrorMessage(string errorMessage) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_setLastErrorMessage(swigCPtr, errorMessage);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLastErrorLine(int line) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_setLastErrorLine(swigCPtr, line);
  }

  /// <summary>
  /// Unlike the other wrappers returned in this file, this ScriptIDERef owns its native reference,
  /// so disposing it releases that reference.
  /// </summary>
  public ScriptIDERef requestVirtualIDE(string identifyingName) {
    ScriptIDERef ret = new ScriptIDERef(ixdedorPythonSWIGPINVOKE.ScriptManager_requestVirtualIDE(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(identifyingName)), true);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentScriptSimulationOverride(Simulation simulation) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_setCurrentScriptSimulationOverride(swigCPtr, Simulation.getCPtr(simulation));
  }

  public void registerSimulationControllerCallbacks(SimulationController simulationController) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_registerSimulationControllerCallbacks(swigCPtr, SimulationController.getCPtr(simulationController));
  }

  public void unregisterSimulationControllerCallbacks(SimulationController simulationController) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_unregisterSimulationControllerCallbacks(swigCPtr, SimulationController.getCPtr(simulationController));
  }

  public void destroyMainModule(ixdedor.Uuid scriptId) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_destroyMainModule(swigCPtr, ixdedor.Uuid.getCPtr(scriptId));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The profiling helpers are static and take a raw IntPtr, which is passed to native code as is,
  /// with no wrapper and no exception check.
  /// </summary>
  public static void startProfiling(IntPtr obj, string decl) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_startProfiling(obj, decl);
  }

  public static void endProfiling(IntPtr obj, string decl) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_endProfiling(obj, decl);
  }

  public static void abortProfiling(IntPtr obj, string decl) {
    ixdedorPythonSWIGPINVOKE.ScriptManager_abortProfiling(obj, decl);
  }

}

}
