/*
 * Wraps a native application object that drives a simulation with a viewer, journal recording and
 * scene switching. Nearly every method forwards the stored native pointer and its marshaled
 * arguments to a matching ixdedorOSGSWIGPINVOKE entry point, so all state lives on the native side
 * and nothing is cached here. The base Referenced class holds an upcast pointer to the same
 * object, and the swigCMemOwn flag decides whether Dispose releases it. Calls that can raise a
 * native error check SWIGPendingException.Pending afterwards and rethrow it as a managed
 * exception. Returned objects are wrapped either as non-owning views (flag false) or as owned
 * results (flag true).
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorOSG {

/// <summary>
/// Each overload with fewer parameters calls its own native entry point rather than filling in
/// defaults in C#, so any default values are decided on the native side.
/// </summary>
public class ExampleApplication : ixdedor.Referenced {
  /// <summary>
  /// Native instance pointer passed as the first argument of every instance call. HandleRef keeps
  /// this wrapper from being collected while a platform-invoke call that uses the pointer is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after ExampleApplication_SWIGUpcast converts it to the
  /// base type, because the base sub-object's address can differ from the derived one. When
  /// cMemoryOwn is true, this wrapper is responsible for releasing the native object in Dispose.
  /// </summary>
  public ExampleApplication(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorOSGSWIGPINVOKE.ExampleApplication_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef with IntPtr.Zero, so the native side receives a null
  /// pointer instead of the call throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ExampleApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper. swigCMemOwn is cleared
  /// before the release step, so a second Dispose finds it false and skips releasing again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping one reference through unreference
      // rather than by being destroyed outright, so other holders of the native object keep it
      // alive.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              // An AccessViolationException raised while dropping the reference is caught and
              // ignored, so execution still reaches base.Dispose below.
              unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced objects that this wrapper owns cannot be destroyed from here, so it
          // throws. The ownership flag was cleared just before, so a repeated Dispose does not
          // throw again. In this path base.Dispose is not reached.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The setter passes the native pointer of the given event object. Each get builds a new wrapper
  /// with ownership true, so that wrapper will release whatever pointer the native getter returned.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event1T_bool_t autoStepEvent {
    set {
      ixdedorOSGSWIGPINVOKE.ExampleApplication_autoStepEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_bool_t.getCPtr(value));
      if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ixdedor__Event1T_bool_t ret = new SWIGTYPE_p_ixdedor__Event1T_bool_t(ixdedorOSGSWIGPINVOKE.ExampleApplication_autoStepEvent_get(swigCPtr), true);
      if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum is sent as its integer value; for example, ITERATIVE is passed as 1.
  /// </summary>
  public void setSolverType(ExampleApplication.SolverType t) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setSolverType(swigCPtr, (int)t);
  }

  /// <summary>
  /// The native integer is cast back to SolverType without any range check. A value outside 0..2
  /// becomes an unnamed enum value instead of causing an exception.
  /// </summary>
  public ExampleApplication.SolverType getSolverType() {
    return (ExampleApplication.SolverType)ixdedorOSGSWIGPINVOKE.ExampleApplication_getSolverType__SWIG_0(swigCPtr);
  }

  public string getSolverName(ExampleApplication.SolverType t) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getSolverName(swigCPtr, (int)t);
  }

  /// <summary>
  /// Resolves a solver from its name. A native error raised during the lookup is rethrown here
  /// before the integer is cast to the enum.
  /// </summary>
  public ExampleApplication.SolverType getSolverType(string name) {
    int ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_getSolverType__SWIG_1(swigCPtr, name);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (ExampleApplication.SolverType)ret;
  }

  /// <summary>
  /// The body overload and the geometry overload of this method call separate native entry points.
  /// A null argument reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void addAutoPausePair(ixdedor.RigidBody body1, ixdedor.RigidBody body2) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_addAutoPausePair__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(body1), ixdedor.RigidBody.getCPtr(body2));
  }

  public void addAutoPausePair(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_addAutoPausePair__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
  }

  /// <summary>
  /// These must mirror the arguments given to addAutoPausePair, using the same overload kind, to
  /// target the same registered pair on the native side.
  /// </summary>
  public void removeAutoPausePair(ixdedor.RigidBody body1, ixdedor.RigidBody body2) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_removeAutoPausePair__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(body1), ixdedor.RigidBody.getCPtr(body2));
  }

  public void removeAutoPausePair(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_removeAutoPausePair__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
  }

  /// <summary>
  /// Turns auto pausing on or off; the pairs registered above are kept natively, separate from this
  /// flag.
  /// </summary>
  public void setEnableAutoPausing(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableAutoPausing(swigCPtr, flag);
  }

  public bool getEnableAutoPausing() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableAutoPausing(swigCPtr);
  }

  /// <summary>
  /// Creates a new native application bound to the given simulation and owns it (flag true), so
  /// Dispose later drops the reference. A null simulation is passed as a zero pointer.
  /// </summary>
  public ExampleApplication(ixdedorSDK.Simulation simulation) : this(ixdedorOSGSWIGPINVOKE.new_ExampleApplication__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation)), true) {
  }

  /// <summary>
  /// Creates a native application without a simulation argument; this wrapper owns it as well.
  /// </summary>
  public ExampleApplication() : this(ixdedorOSGSWIGPINVOKE.new_ExampleApplication__SWIG_1(), true) {
  }

  /// <summary>
  /// Both overloads pass the argument parser's native pointer. The single-argument form leaves the
  /// second flag to the native default.
  /// </summary>
  public bool init(ixdedorIO.ArgumentParser arguments, bool ixdedorOnly) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_init__SWIG_0(swigCPtr, ixdedorIO.ArgumentParser.getCPtr(arguments), ixdedorOnly);
  }

  public bool init(ixdedorIO.ArgumentParser arguments) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_init__SWIG_1(swigCPtr, ixdedorIO.ArgumentParser.getCPtr(arguments));
  }

  /// <summary>
  /// The returned wrapper has ownership false, so disposing it leaves the parser alone. A zero
  /// pointer maps to null.
  /// </summary>
  public ixdedorIO.ArgumentParser getArguments() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ExampleApplication_getArguments(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorIO.ArgumentParser(cPtr, false);
  }

  public void setTimeStep(double dt) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setTimeStep(swigCPtr, dt);
  }

  public double getTimeStep() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getTimeStep(swigCPtr);
  }

  /// <summary>
  /// This is the most complete script-based overload. Script file and function names are passed as
  /// managed strings, and a pending native error is rethrown after the call. The overloads below
  /// drop trailing parameters one at a time, each through its own native entry point.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_0(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest, stopAfter, isSlowUnittest);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest, float stopAfter) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_1(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest, stopAfter);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_2(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, int key) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_3(swigCPtr, scriptFile, scriptFunction, key);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads take no key argument, so any key is assigned by native code, if at all.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_4(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest, stopAfter, isSlowUnittest);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest, float stopAfter) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_5(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest, stopAfter);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_6(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_7(swigCPtr, scriptFile, scriptFunction);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads take a native function pointer that builds the scene. Unlike the string
  /// overloads, they do not check SWIGPendingException after the call.
  /// </summary>
  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_8(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest, stopAfter, isSlowUnittest);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest, float stopAfter) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_9(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest, stopAfter);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_10(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, int key) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_11(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_12(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest, stopAfter, isSlowUnittest);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest, float stopAfter) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_13(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest, stopAfter);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_14(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest);
  }

  public bool addScene(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sceneFunction) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_15(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction));
  }

  /// <summary>
  /// Adds a scene from a SceneDescription's native pointer. A pending native error is rethrown.
  /// </summary>
  public bool addScene(SceneDescription sceneDescription, int key) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_16(swigCPtr, SceneDescription.getCPtr(sceneDescription), key);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SceneDescription sceneDescription) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_17(swigCPtr, SceneDescription.getCPtr(sceneDescription));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the scenes registered through addScene in native state. getNumScenes reports the
  /// resulting count.
  /// </summary>
  public void clearAddedScenes() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_clearAddedScenes(swigCPtr);
  }

  public bool initialized() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_initialized(swigCPtr);
  }

  /// <summary>
  /// The decorator wrapper does not own the native object. A zero pointer maps to null.
  /// </summary>
  public SceneDecorator getSceneDecorator() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ExampleApplication_getSceneDecorator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SceneDecorator(cPtr, false);
  }

  /// <summary>
  /// Declared virtual, so a subclass can replace this managed entry point. The base version returns
  /// the native run result as an int.
  /// </summary>
  public virtual int run() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_run(swigCPtr);
  }

  /// <summary>
  /// The parameterless stop uses a separate native entry point, so its exit code is chosen
  /// natively.
  /// </summary>
  public void stop(int exitCode) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_stop__SWIG_0(swigCPtr, exitCode);
  }

  public void stop() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_stop__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// shouldStop, breakRequested and done each query a separate native flag. Reading them never
  /// changes state on this side.
  /// </summary>
  public bool shouldStop() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_shouldStop(swigCPtr);
  }

  public bool breakRequested() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_breakRequested(swigCPtr);
  }

  /// <summary>
  /// Virtual overloads cascade by dropping trailing flags. Each calls its own native entry point,
  /// so an override of one does not affect the others.
  /// </summary>
  public virtual void setupViewer(bool lightingEnabled, bool visibleWindow) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_0(swigCPtr, lightingEnabled, visibleWindow);
  }

  public virtual void setupViewer(bool lightingEnabled) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_1(swigCPtr, lightingEnabled);
  }

  public virtual void setupViewer() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_2(swigCPtr);
  }

  public void setupVideoCaptureRenderTotexture() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setupVideoCaptureRenderTotexture(swigCPtr);
  }

  /// <summary>
  /// Unlike the other setters, this one returns a bool from native code, which callers can use to
  /// tell whether the request took effect.
  /// </summary>
  public bool setEnableDebugRenderer(bool flag) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableDebugRenderer(swigCPtr, flag);
  }

  public bool getEnableDebugRenderer() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableDebugRenderer(swigCPtr);
  }

  public void setEnableTextDebugRendering(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableTextDebugRendering(swigCPtr, flag);
  }

  public bool getEnableTextDebugRendering() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableTextDebugRendering(swigCPtr);
  }

  public void setEnableCaptureSyncWithSimulation(bool enableSync) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableCaptureSyncWithSimulation(swigCPtr, enableSync);
  }

  public bool getEnableCaptureSyncWithSimulation() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableCaptureSyncWithSimulation(swigCPtr);
  }

  public void setEnableOSGRenderer(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableOSGRenderer(swigCPtr, flag);
  }

  public bool getEnableOSGRenderer() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableOSGRenderer(swigCPtr);
  }

  /// <summary>
  /// forceUpdate is sent only by the two-argument form. The one-argument form leaves that choice to
  /// native code.
  /// </summary>
  public void setEnableVSync(bool flag, bool forceUpdate) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableVSync__SWIG_0(swigCPtr, flag, forceUpdate);
  }

  public void setEnableVSync(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableVSync__SWIG_1(swigCPtr, flag);
  }

  public bool getEnableVSync() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableVSync(swigCPtr);
  }

  /// <summary>
  /// All three vectors are passed by ref and overwritten by the native call with the current home
  /// eye, center and up.
  /// </summary>
  public void getCameraHome(ref ixdedor.Vec3 eye, ref ixdedor.Vec3 center, ref ixdedor.Vec3 up) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_getCameraHome(swigCPtr, ref eye, ref center, ref up);
  }

  public void setCameraHome(ixdedor.Vec3 eye, ixdedor.Vec3 center, ixdedor.Vec3 up) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setCameraHome__SWIG_0(swigCPtr, eye, center, up);
  }

  /// <summary>
  /// Two-argument form without an up vector; the native side supplies it.
  /// </summary>
  public void setCameraHome(ixdedor.Vec3 eye, ixdedor.Vec3 center) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setCameraHome__SWIG_1(swigCPtr, eye, center);
  }

  /// <summary>
  /// Takes the render target's native pointer. removeRenderTarget below reports through its bool
  /// whether a matching target was found.
  /// </summary>
  public void addRenderTarget(SWIGTYPE_p_ixdedorOSG__RenderTarget rtt) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_addRenderTarget(swigCPtr, SWIGTYPE_p_ixdedorOSG__RenderTarget.getCPtr(rtt));
  }

  public bool removeRenderTarget(SWIGTYPE_p_ixdedorOSG__RenderTarget rtt) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_removeRenderTarget(swigCPtr, SWIGTYPE_p_ixdedorOSG__RenderTarget.getCPtr(rtt));
  }

  public void setDebugRenderInverseMatrix(ixdedor.AffineMatrix4x4 m) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setDebugRenderInverseMatrix(swigCPtr, m);
  }

  /// <summary>
  /// Returns a non-owning view of the simulation the application uses. A zero pointer maps to null.
  /// </summary>
  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ExampleApplication_getSimulation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// Loads state from the named file. The bool result comes from native code, and native errors are
  /// rethrown as managed exceptions.
  /// </summary>
  public bool restoreFromFile(string filename) {
    bool ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_restoreFromFile(swigCPtr, filename);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an assembly's native pointer together with a key-frame flag to the native journal
  /// render loader.
  /// </summary>
  public void journalRenderLoader(ixdedorSDK.Assembly assembly, bool keyFrame) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_journalRenderLoader(swigCPtr, ixdedorSDK.Assembly.getCPtr(assembly), keyFrame);
  }

  public void setAutoStepping(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setAutoStepping(swigCPtr, flag);
  }

  public bool getAutoStepping() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getAutoStepping(swigCPtr);
  }

  public void setEnablePauseUpdate(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnablePauseUpdate(swigCPtr, flag);
  }

  public bool getEnablePauseUpdate() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnablePauseUpdate(swigCPtr);
  }

  public void setRealTimeSync(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setRealTimeSync(swigCPtr, flag);
  }

  public bool getRealTimeSync() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getRealTimeSync(swigCPtr);
  }

  /// <summary>
  /// Non-owning view of the native journal. A zero pointer maps to null.
  /// </summary>
  public ixdedor.Journal getJournal() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ExampleApplication_getJournal(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Journal(cPtr, false);
  }

  public string getJournalConfigurationPath() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getJournalConfigurationPath(swigCPtr);
  }

  public string getJournalPlaybackPath() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getJournalPlaybackPath(swigCPtr);
  }

  /// <summary>
  /// The path is first converted to UTF-8 bytes with StringToUtf8Bytes, unlike most string
  /// parameters here, which use default marshaling. A native error is then rethrown.
  /// </summary>
  public void setJournalConfigurationPath(string path) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setJournalConfigurationPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the getters that map a zero pointer to null, both callback lookups always build an
  /// owning SceneDescription wrapper around whatever pointer native code returns.
  /// </summary>
  public SceneDescription getCallbackIdx(uint idx) {
    return new SceneDescription(ixdedorOSGSWIGPINVOKE.ExampleApplication_getCallbackIdx(swigCPtr, idx), true);
  }

  public SceneDescription getCallback(int key) {
    return new SceneDescription(ixdedorOSGSWIGPINVOKE.ExampleApplication_getCallback(swigCPtr, key), true);
  }

  /// <summary>
  /// Creates a scene by its registered key, while createSceneFromIndex selects one by position.
  /// Both return the native success flag.
  /// </summary>
  public bool createSceneFromKey(int key) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_createSceneFromKey(swigCPtr, key);
  }

  /// <summary>
  /// firstStartUp is sent only by this form. The one-argument form below uses a separate native
  /// entry point.
  /// </summary>
  public bool createSceneFromIndex(int idx, bool firstStartUp) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_createSceneFromIndex__SWIG_0(swigCPtr, idx, firstStartUp);
  }

  public bool createSceneFromIndex(int idx) {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_createSceneFromIndex__SWIG_1(swigCPtr, idx);
  }

  public void reloadScene() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_reloadScene(swigCPtr);
  }

  /// <summary>
  /// Moves forward or backward through the registered scenes. The order and wrap-around rules are
  /// decided natively.
  /// </summary>
  public void createNextScene() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_createNextScene(swigCPtr);
  }

  public void createPreviousScene() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_createPreviousScene(swigCPtr);
  }

  /// <summary>
  /// The scene count comes back as a uint and is suitable as the upper bound for getCallbackIdx
  /// indices.
  /// </summary>
  public uint getNumScenes() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getNumScenes(swigCPtr);
  }

  public void step() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_step(swigCPtr);
  }

  public void changeSolver() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_changeSolver(swigCPtr);
  }

  public string getSaveSceneFilename() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getSaveSceneFilename(swigCPtr);
  }

  public void fitSceneIntoView() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_fitSceneIntoView(swigCPtr);
  }

  /// <summary>
  /// Three overloads pass a simulation with a graphics flag, a simulation only, or nothing. Each
  /// omission is handled by its own native entry point.
  /// </summary>
  public void initSimulation(ixdedorSDK.Simulation simulation, bool initializeGraphics) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), initializeGraphics);
  }

  public void initSimulation(ixdedorSDK.Simulation simulation) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void initSimulation() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_2(swigCPtr);
  }

  public void initGraphics() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initGraphics(swigCPtr);
  }

  public void initRpc() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initRpc(swigCPtr);
  }

  public bool readCFGFile() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_readCFGFile(swigCPtr);
  }

  public void stopAfter(double stopTime) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_stopAfter(swigCPtr, stopTime);
  }

  public bool hasOffscreenWindow() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_hasOffscreenWindow(swigCPtr);
  }

  /// <summary>
  /// Returns an owning CameraData wrapper. It can later be passed back to applyCameraData, which
  /// rethrows native errors.
  /// </summary>
  public CameraData getCameraData() {
    return new CameraData(ixdedorOSGSWIGPINVOKE.ExampleApplication_getCameraData(swigCPtr), true);
  }

  public void applyCameraData(CameraData cameraData) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_applyCameraData(swigCPtr, CameraData.getCPtr(cameraData));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The window handle is returned as a 32-bit int.
  /// </summary>
  public int getHWND() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getHWND(swigCPtr);
  }

  public ixdedor.Vec3 getViewDirection() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getViewDirection(swigCPtr);
  }

  public string getScriptFile() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getScriptFile(swigCPtr);
  }

  public string getLuaFilePath() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getLuaFilePath(swigCPtr);
  }

  public double getTimeStamp() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getTimeStamp(swigCPtr);
  }

  public void clearScene() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_clearScene(swigCPtr);
  }

  public void setEnableSimulationDump(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableSimulationDump(swigCPtr, flag);
  }

  public bool getEnableSimulationDump() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableSimulationDump(swigCPtr);
  }

  public void updateCoSimulationServer() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_updateCoSimulationServer(swigCPtr);
  }

  public void updateRemoteDebugger() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_updateRemoteDebugger(swigCPtr);
  }

  public void centerScene() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_centerScene(swigCPtr);
  }

  public void stepSimulation() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_stepSimulation(swigCPtr);
  }

  public bool useCoSimulation() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_useCoSimulation(swigCPtr);
  }

  public ixdedor.Vec3 getGravity() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getGravity(swigCPtr);
  }

  public bool isCameraHomeSet() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_isCameraHomeSet(swigCPtr);
  }

  /// <summary>
  /// Static, so it has no instance pointer. The node's native pointer is registered with the native
  /// class as a whole, not with one application.
  /// </summary>
  public static void registerRemovedGeometry(GeometryNode node) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_registerRemovedGeometry(GeometryNode.getCPtr(node));
  }

  public void storeInitialJournalState() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_storeInitialJournalState(swigCPtr);
  }

  public void initRecordJournal() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_initRecordJournal(swigCPtr);
  }

  public void journalPlayback() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_journalPlayback(swigCPtr);
  }

  public void listSessionNames(string journalToList) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_listSessionNames(swigCPtr, journalToList);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Orbit camera overloads accept either heading, elevation and distance, or eye, center and an
  /// optional up vector. trackerMode is sent only by the longest forms.
  /// </summary>
  public void setOrbitCamera(GeometryNode node, double heading, double elevation, double distance, int trackerMode) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_0(swigCPtr, GeometryNode.getCPtr(node), heading, elevation, distance, trackerMode);
  }

  public void setOrbitCamera(GeometryNode node, double heading, double elevation, double distance) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_1(swigCPtr, GeometryNode.getCPtr(node), heading, elevation, distance);
  }

  public void setOrbitCamera(GeometryNode node, ixdedor.Vec3 eye, ixdedor.Vec3 center, ixdedor.Vec3 up, int trackerMode) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_2(swigCPtr, GeometryNode.getCPtr(node), eye, center, up, trackerMode);
  }

  public void setOrbitCamera(GeometryNode node, ixdedor.Vec3 eye, ixdedor.Vec3 center, ixdedor.Vec3 up) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_3(swigCPtr, GeometryNode.getCPtr(node), eye, center, up);
  }

  public void setOrbitCamera(GeometryNode node, ixdedor.Vec3 eye, ixdedor.Vec3 center) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_4(swigCPtr, GeometryNode.getCPtr(node), eye, center);
  }

  /// <summary>
  /// Runs one native step that includes graphics and returns the native bool result.
  /// </summary>
  public bool executeOneStepWithGraphics() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_executeOneStepWithGraphics(swigCPtr);
  }

  public void updateServices() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_updateServices(swigCPtr);
  }

  public bool done() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_done(swigCPtr);
  }

  /// <summary>
  /// Controls whether a quit event sets the state that done reports.
  /// </summary>
  public void setQuitEventSetsDone(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setQuitEventSetsDone(swigCPtr, flag);
  }

  public bool getQuitEventSetsDone() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getQuitEventSetsDone(swigCPtr);
  }

  public bool getAllowWindowResizing() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getAllowWindowResizing(swigCPtr);
  }

  public void setAllowWindowResizing(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setAllowWindowResizing(swigCPtr, flag);
  }

  /// <summary>
  /// The filename goes through UTF-8 conversion as in setJournalConfigurationPath, and native
  /// errors are rethrown. The parameterless overload lets native code choose the name.
  /// </summary>
  public void takeScreenShot(string filename) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_takeScreenShot__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void takeScreenShot() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_takeScreenShot__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The blocking flag is sent only by this form. The parameterless form uses a separate native
  /// entry point.
  /// </summary>
  public void synchronizedStep(bool blocking) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_synchronizedStep__SWIG_0(swigCPtr, blocking);
  }

  public void synchronizedStep() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_synchronizedStep__SWIG_1(swigCPtr);
  }

  public void stepWrapper() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_stepWrapper(swigCPtr);
  }

  /// <summary>
  /// The journal format travels as an unsigned 64-bit value in both directions, without
  /// interpretation here.
  /// </summary>
  public ulong getJournalFormat() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getJournalFormat(swigCPtr);
  }

  public void setJournalFormat(ulong journalFormat) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setJournalFormat(swigCPtr, journalFormat);
  }

  public void setEnableJournal32bitMode(bool enable) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableJournal32bitMode(swigCPtr, enable);
  }

  public void setEnableJournalRecord(bool enable) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableJournalRecord(swigCPtr, enable);
  }

  /// <summary>
  /// The frequency is forwarded as a double without validation. Any range check happens in native
  /// code.
  /// </summary>
  public void setRequestedJournalFrequency(double freq) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setRequestedJournalFrequency(swigCPtr, freq);
  }

  /// <summary>
  /// The record path is converted to UTF-8 bytes before the call, and native errors are rethrown.
  /// </summary>
  public void setJournalRecordPath(string journalPath) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setJournalRecordPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCoordinateSystemTransform(ixdedor.AffineMatrix4x4 coordinateSystemTransform) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setCoordinateSystemTransform(swigCPtr, coordinateSystemTransform);
  }

  public ixdedor.AffineMatrix4x4 getCoordinateSystemTransform() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getCoordinateSystemTransform(swigCPtr);
  }

  public void setGridSize(ixdedor.Vec2 gridSize) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setGridSize(swigCPtr, gridSize);
  }

  public ixdedor.Vec2 getGridSize() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getGridSize(swigCPtr);
  }

  /// <summary>
  /// Grid resolution is an opaque native pair passed by pointer. The getter returns a new owning
  /// wrapper on each call.
  /// </summary>
  public void setGridResolution(SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t gridResolution) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setGridResolution(swigCPtr, SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t.getCPtr(gridResolution));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t getGridResolution() {
    return new SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t(ixdedorOSGSWIGPINVOKE.ExampleApplication_getGridResolution(swigCPtr), true);
  }

  public void setEnableGrid(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableGrid(swigCPtr, flag);
  }

  public bool getEnableGrid() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableGrid(swigCPtr);
  }

  public void setEnableCoordinateSystem(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableCoordinateSystem(swigCPtr, flag);
  }

  public bool getEnableCoordinateSystem() {
    return ixdedorOSGSWIGPINVOKE.ExampleApplication_getEnableCoordinateSystem(swigCPtr);
  }

  public void postExecution() {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_postExecution(swigCPtr);
  }

  public void setEnableThreadTimeline(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableThreadTimeline(swigCPtr, flag);
  }

  public void setEnableTaskProfile(bool flag) {
    ixdedorOSGSWIGPINVOKE.ExampleApplication_setEnableTaskProfile(swigCPtr, flag);
  }

  /// <summary>
  /// This property and the ones below read or write a native field on every access. Values are
  /// never stored in this wrapper, so repeated reads reflect native changes.
  /// </summary>
  public bool m_loadedSceneFile {
    set {
      ixdedorOSGSWIGPINVOKE.ExampleApplication_m_loadedSceneFile_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.ExampleApplication_m_loadedSceneFile_get(swigCPtr);
    } 
  }

  public bool m_isLoadingScene {
    set {
      ixdedorOSGSWIGPINVOKE.ExampleApplication_m_isLoadingScene_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.ExampleApplication_m_isLoadingScene_get(swigCPtr);
    } 
  }

  public bool m_isFMU {
    set {
      ixdedorOSGSWIGPINVOKE.ExampleApplication_m_isFMU_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.ExampleApplication_m_isFMU_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Host name accessors rethrow native errors on both set and get, unlike the bool field
  /// properties above.
  /// </summary>
  public string m_hostName {
    set {
      ixdedorOSGSWIGPINVOKE.ExampleApplication_m_hostName_set(swigCPtr, value);
      if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ixdedorOSGSWIGPINVOKE.ExampleApplication_m_hostName_get(swigCPtr);
      if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Values are 0 for MULTI, 1 for ITERATIVE and 2 for NUM_SOLVERS. NUM_SOLVERS equals the count of
  /// the two real solvers rather than naming a third one.
  /// </summary>
  public enum SolverType {
    MULTI,
    ITERATIVE,
    NUM_SOLVERS
  }

}

}
