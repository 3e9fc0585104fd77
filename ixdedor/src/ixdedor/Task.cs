/*
 * Exposes a native task to managed code: every member forwards the wrapper's handle and arguments
 * to an ixdedorSWIGPINVOKE entry point and wraps any pointer that comes back. Wrappers built from
 * returned pointers pass false for ownership, so disposing them leaves the native task, thread,
 * job or parameter alive; the addParameterEvent and removeParameterEvent getters pass true
 * instead. Strings cross as UTF-8 bytes. Members that can raise a native error check
 * SWIGPendingException right after the call and rethrow it. Task also defines the ParameterMatch
 * bit layout, the global profiling mode and the dependency links that TaskGroup builds on.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class Task : Component {
  /// <summary>
  /// Handle for the object typed as Task; Component keeps the upcast pointer to the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// PROFILING_FULL has no initializer, so it takes the value 2. getProfilingMode casts the native
  /// int straight back, so a value outside 0..2 becomes an unnamed enum value.
  /// </summary>
  public enum ProfilingMode {
    PROFILING_NONE = 0,
    PROFILING_FAST = 1,
    PROFILING_FULL
  }
  
  
  /// <summary>
  /// Each flag holds its own bit, so flags combine with bitwise OR. The two masks split the bits
  /// into matching ones (bits 0 to 6) and failing ones (bits 7 to 11); NO_EVENTS is 0 and lies in
  /// neither mask.
  /// </summary>
  public enum ParameterMatch {
    NO_EVENTS = 0,
    EMPTY_BINDING_LIST = 1 << 0,
    PARAMETER_VALID = 1 << 1,
    PARAMETER_NOT_REQUIRED = 1 << 2,
    PARAMETER_BOUND = 1 << 3,
    PARAMETER_HAS_BOUND_PATH = 1 << 4,
    FORMATS_MATCH = 1 << 5,
    NEED_DEVICE_TRANSFORM = 1 << 6,
    MISSING_BINDING = 1 << 7,
    BINDING_LACKS_TYPE = 1 << 8,
    FORMATS_MISSMATCH = 1 << 9,
    EXTRA_BINDING = 1 << 10,
    INCONSISTEN_PARAMETERS = 1 << 11,
    /// <summary>
    /// MATCH_MASK = 1+2+4+8+16+32+64 = 127 and NO_MATCH_MASK = 128+256+512+1024+2048 = 3968. For
    /// example, PARAMETER_VALID | FORMATS_MATCH = 34, and 34 &amp; NO_MATCH_MASK = 0. Adding
    /// MISSING_BINDING gives 162, and 162 &amp; NO_MATCH_MASK = 128.
    /// </summary>
    MATCH_MASK = EMPTY_BINDING_LIST | PARAMETER_VALID | PARAMETER_NOT_REQUIRED | PARAMETER_BOUND | PARAMETER_HAS_BOUND_PATH |FORMATS_MATCH | NEED_DEVICE_TRANSFORM,
    NO_MATCH_MASK = MISSING_BINDING | BINDING_LACKS_TYPE | FORMATS_MISSMATCH | EXTRA_BINDING | INCONSISTEN_PARAMETERS ,
  }
  

  /// <summary>
  /// The base receives the pointer after Task_SWIGUpcast while this field keeps the original, so
  /// both layers address the same native object through their own types.
  /// </summary>
  public Task(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Task_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Task obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Task_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this). A reference-counted object is unreferenced once, with ownership cleared
  /// first so repeated calls are harmless, and an AccessViolationException from that call is caught
  /// so base.Dispose still runs. An owned object that is not reference counted raises
  /// MethodAccessException instead.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn  && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// The returned wrapper does not own the native task, and a zero pointer becomes null. The
  /// pending-exception check comes after wrapping, so a native error is still thrown even when a
  /// wrapper was built.
  /// </summary>
  public static Task load(string path) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_load__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(path));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and global: the mode is passed as its int value and is not tied to any Task instance.
  /// </summary>
  public static void setProfilingMode(Task.ProfilingMode mode) {
    ixdedorSWIGPINVOKE.Task_setProfilingMode((int)mode);
  }

  public static Task.ProfilingMode getProfilingMode() {
    return (Task.ProfilingMode)ixdedorSWIGPINVOKE.Task_getProfilingMode();
  }

  /// <summary>
  /// The getter wraps the native event without ownership and returns null for a zero pointer. The
  /// setter passes the value's handle, or a null pointer when value is null.
  /// </summary>
  public SWIGTYPE_p_Event1T_ixdedor__Task_p_t startEvent {
    set {
      ixdedorSWIGPINVOKE.Task_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_ixdedor__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Task_startEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_ixdedor__Task_p_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_Event1T_ixdedor__Task_p_t completionEvent {
    set {
      ixdedorSWIGPINVOKE.Task_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_ixdedor__Task_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Task_completionEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_ixdedor__Task_p_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t addParameterEvent {
    set {
      ixdedorSWIGPINVOKE.Task_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike startEvent and completionEvent, this getter always builds a wrapper and marks it as
      // owner, so disposing the result frees the native object it holds. Both accessors check for
      // a pending native exception.
      SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t(ixdedorSWIGPINVOKE.Task_addParameterEvent_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t removeParameterEvent {
    set {
      ixdedorSWIGPINVOKE.Task_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t(ixdedorSWIGPINVOKE.Task_removeParameterEvent_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ixdedorData__ValT_bool_t enableParameter {
    set {
      ixdedorSWIGPINVOKE.Task_enableParameter_set(swigCPtr, SWIGTYPE_p_ixdedorData__ValT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Task_enableParameter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ValT_bool_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Takes a raw uint, so a combination of ParameterMatch flags must be cast to uint before the
  /// call.
  /// </summary>
  public static void printParameterMatch(uint parameterMatch) {
    ixdedorSWIGPINVOKE.Task_printParameterMatch(parameterMatch);
  }

  public void execute() {
    ixdedorSWIGPINVOKE.Task_execute(swigCPtr);
  }

  /// <summary>
  /// wait, setTargetThread, getPreJob and getPostJob are the virtual members here; TaskGroup
  /// overrides the last three with its own entry points.
  /// </summary>
  public virtual void wait() {
    ixdedorSWIGPINVOKE.Task_wait(swigCPtr);
  }

  public bool isRunning() {
    return ixdedorSWIGPINVOKE.Task_isRunning(swigCPtr);
  }

  public void setEnable(bool flag) {
    ixdedorSWIGPINVOKE.Task_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.Task_isEnabled(swigCPtr);
  }

  public virtual void setTargetThread(Thread thread) {
    ixdedorSWIGPINVOKE.Task_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

  /// <summary>
  /// Both thread getters wrap without ownership and return null when the native side returns a zero
  /// pointer.
  /// </summary>
  public Thread getTargetThread() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getTargetThread(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
  }

  public Thread getDispatchThread() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getDispatchThread(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
  }

  public void addParameter(SWIGTYPE_p_ixdedor__Parameter parameter) {
    ixdedorSWIGPINVOKE.Task_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter));
  }

  /// <summary>
  /// The index is passed through as is; no range check is made on the managed side.
  /// </summary>
  public void addParameter(SWIGTYPE_p_ixdedor__Parameter parameter, uint index) {
    ixdedorSWIGPINVOKE.Task_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter), index);
  }

  public void removeParameter(SWIGTYPE_p_ixdedor__Parameter parameter) {
    ixdedorSWIGPINVOKE.Task_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter));
  }

  /// <summary>
  /// Removal by index and removal by parameter use separate native entry points. Neither checks for
  /// a pending exception, so a native error is not rethrown here.
  /// </summary>
  public void removeParameter(uint index) {
    ixdedorSWIGPINVOKE.Task_removeParameter__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native parameter vector.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParameterPtrVector getParameters() {
    return new SWIGTYPE_p_ixdedor__ParameterPtrVector(ixdedorSWIGPINVOKE.Task_getParameters(swigCPtr), false);
  }

  /// <summary>
  /// Each name lookup converts the name to UTF-8, returns null on a zero pointer and then rethrows
  /// any pending native error. The scalar, array and pointer variants differ only in the entry
  /// point and the wrapper type.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Parameter getParameter(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_ixdedor__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Parameter(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__ScalarParameter getScalarParameter(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getScalarParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_ixdedor__ScalarParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ScalarParameter(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__ArrayParameter getArrayParameter(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getArrayParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_ixdedor__ArrayParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ArrayParameter(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__PointerParameter getPointerParameter(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getPointerParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_ixdedor__PointerParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__PointerParameter(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index lookup skips the pending-exception check that the name lookups make.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Parameter getParameter(uint index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getParameter__SWIG_2(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Parameter(cPtr, false);
  }

  /// <summary>
  /// There are three overloads: one takes a parameter table, one a binding vector, and one a
  /// binding vector plus allowFormatPromotions. Each returns the native uint unchanged after the
  /// pending-exception check.
  /// </summary>
  public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
    uint ret = ixdedorSWIGPINVOKE.Task_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_ixdedor__ParameterBindingVector bindings) {
    uint ret = ixdedorSWIGPINVOKE.Task_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__ParameterBindingVector.getCPtr(bindings));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_ixdedor__ParameterBindingVector bindings, bool allowFormatPromotions) {
    uint ret = ixdedorSWIGPINVOKE.Task_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned group as a non-owning TaskGroup, or returns null when the native pointer is
  /// zero.
  /// </summary>
  public TaskGroup getGroup() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getGroup__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
  }

  /// <summary>
  /// Parents and children both come back as non-owning wrappers of native task-pointer vectors.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t getParents() {
    return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t(ixdedorSWIGPINVOKE.Task_getParents(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t getChildren() {
    return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t(ixdedorSWIGPINVOKE.Task_getChildren(swigCPtr), false);
  }

  /// <summary>
  /// A null parent is sent as a zero handle through Task.getCPtr, here and in removeDependency and
  /// hasDependency.
  /// </summary>
  public void addDependency(Task parent) {
    ixdedorSWIGPINVOKE.Task_addDependency(swigCPtr, Task.getCPtr(parent));
  }

  /// <summary>
  /// This overload takes paths as a UTF-8 string and, unlike the Task-reference calls, checks for a
  /// pending native exception.
  /// </summary>
  public void addDependencies(string paths) {
    ixdedorSWIGPINVOKE.Task_addDependencies(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDependency(Task parent) {
    ixdedorSWIGPINVOKE.Task_removeDependency(swigCPtr, Task.getCPtr(parent));
  }

  public bool hasDependency(Task parent) {
    return ixdedorSWIGPINVOKE.Task_hasDependency(swigCPtr, Task.getCPtr(parent));
  }

  public void replace(Task other) {
    ixdedorSWIGPINVOKE.Task_replace(swigCPtr, Task.getCPtr(other));
  }

  public void print() {
    ixdedorSWIGPINVOKE.Task_print(swigCPtr);
  }

  public void printBindings() {
    ixdedorSWIGPINVOKE.Task_printBindings(swigCPtr);
  }

  /// <summary>
  /// Overrides the Component member, so a call through a base reference reaches the Task entry
  /// point.
  /// </summary>
  public override void setContext(ixdedorObject context) {
    ixdedorSWIGPINVOKE.Task_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }

  public virtual SWIGTYPE_p_ixdedor__Job getPreJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getPreJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public virtual SWIGTYPE_p_ixdedor__Job getPostJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Task_getPostJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public override void rebind() {
    ixdedorSWIGPINVOKE.Task_rebind(swigCPtr);
  }

  public void addTriggerPaths(string paths) {
    ixdedorSWIGPINVOKE.Task_addTriggerPaths(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like addTriggerPaths, this sends the whole paths string as UTF-8 and rethrows a pending native
  /// error.
  /// </summary>
  public void addResolvePaths(string paths) {
    ixdedorSWIGPINVOKE.Task_addResolvePaths(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each per-run and Accumulated timing getter reads one native value as a float;
  /// getNumAccumulationSamples reads a ulong.
  /// </summary>
  public float getWallTime() {
    return ixdedorSWIGPINVOKE.Task_getWallTime(swigCPtr);
  }

  public float getOverheadTime() {
    return ixdedorSWIGPINVOKE.Task_getOverheadTime(swigCPtr);
  }

  public float getComputeCost() {
    return ixdedorSWIGPINVOKE.Task_getComputeCost(swigCPtr);
  }

  public float getAccumulatedWallTime() {
    return ixdedorSWIGPINVOKE.Task_getAccumulatedWallTime(swigCPtr);
  }

  public float getAccumulatedOverheadTime() {
    return ixdedorSWIGPINVOKE.Task_getAccumulatedOverheadTime(swigCPtr);
  }

  public float getAccumulatedComputeCost() {
    return ixdedorSWIGPINVOKE.Task_getAccumulatedComputeCost(swigCPtr);
  }

  public ulong getNumAccumulationSamples() {
    return ixdedorSWIGPINVOKE.Task_getNumAccumulationSamples(swigCPtr);
  }

  public void resetAccumulationTimers(bool recursive) {
    ixdedorSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point and passes no recursive flag, so
  /// that choice is left to the native side.
  /// </summary>
  public void resetAccumulationTimers() {
    ixdedorSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_1(swigCPtr);
  }

  public void beginCallback() {
    ixdedorSWIGPINVOKE.Task_beginCallback(swigCPtr);
  }

  /// <summary>
  /// endCallback takes both costs; the one-argument overload omits overheadCost and uses a separate
  /// entry point.
  /// </summary>
  public void endCallback(float computeCost, float overheadCost) {
    ixdedorSWIGPINVOKE.Task_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
  }

  public void endCallback(float computeCost) {
    ixdedorSWIGPINVOKE.Task_endCallback__SWIG_1(swigCPtr, computeCost);
  }
}
}
