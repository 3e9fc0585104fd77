/*
 * Holds scene settings in a native object and exposes its fields as properties. Each getter and
 * setter reads or writes the native object directly, and the wrapper caches nothing. Thirteen
 * public constructors create and own a native object from a scene function pointer, a script file
 * plus function name, a scene file, or nothing at all. Every path that passes a string, in
 * constructors and properties alike, checks SWIGPendingException after the native call and
 * rethrows. Disposal releases the object with unreference() or delete_SceneDescription, depending
 * on isReferencedClass().
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SceneDescription : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; every other constructor chains here with cMemoryOwn set to true.
  /// </summary>
  public SceneDescription(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SceneDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneDescription() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, acts only if this wrapper owns a non-zero pointer, and clears ownership first so
  /// the release happens once. An AccessViolationException from unreference() is swallowed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The SWIG wrapped C++ class is already destructed. Just
            // ignore this exception when trying to unreference it.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorOSGSWIGPINVOKE.delete_SceneDescription(swigCPtr);
        }
      }
    }
  }

  public SceneDescription() : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_0(), true) {
  }

  /// <summary>
  /// sc is sent as the handle from its getCPtr. These four overloads drop trailing arguments in the
  /// order isSlowUnittest, stop, isTest, and each calls its own native constructor.
  /// </summary>
  public SceneDescription(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sc, bool isTest, float stop, bool isSlowUnittest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_1(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest, stop, isSlowUnittest), true) {
  }

  public SceneDescription(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sc, bool isTest, float stop) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_2(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest, stop), true) {
  }

  public SceneDescription(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sc, bool isTest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_3(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest), true) {
  }

  public SceneDescription(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group sc) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_4(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(sc)), true) {
  }

  /// <summary>
  /// The pending-exception check runs in the body, after the chained constructor has already
  /// wrapped the new pointer with ownership set.
  /// </summary>
  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest, float stop, bool isSlowUnittest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_5(scriptFileName, scriptFunctionName, isTest, stop, isSlowUnittest), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest, float stop) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_6(scriptFileName, scriptFunctionName, isTest, stop), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_7(scriptFileName, scriptFunctionName, isTest), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_8(scriptFileName, scriptFunctionName), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One string followed by bool arguments selects the scene-file overloads, so new
  /// SceneDescription("x", true) reaches the sceneFile form, while ("x", "y") reaches the
  /// two-string script form.
  /// </summary>
  public SceneDescription(string sceneFile, bool isTest, float stop, bool isSlowUnittest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_9(sceneFile, isTest, stop, isSlowUnittest), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile, bool isTest, float stop) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_10(sceneFile, isTest, stop), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile, bool isTest) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_11(sceneFile, isTest), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile) : this(ixdedorOSGSWIGPINVOKE.new_SceneDescription__SWIG_12(sceneFile), true) {
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isValid() and the valid property call separate native entry points; nothing shown links them.
  /// </summary>
  public bool isValid() {
    return ixdedorOSGSWIGPINVOKE.SceneDescription_isValid(swigCPtr);
  }

  /// <summary>
  /// The getter returns null for a zero native pointer and otherwise a new wrapper on each read, so
  /// two non-null reads are never the same object. The setter sends the handle from getCPtr(value).
  /// </summary>
  public SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group scene {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_scene_set(swigCPtr, SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorOSGSWIGPINVOKE.SceneDescription_scene_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group(cPtr, false);
    } 
  }

  /// <summary>
  /// Value properties like this one go straight to the native field on each access and do not check
  /// for pending exceptions.
  /// </summary>
  public bool unittest {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_unittest_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.SceneDescription_unittest_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The float is sent as given; no range check is made here.
  /// </summary>
  public float stopAfter {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_stopAfter_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.SceneDescription_stopAfter_get(swigCPtr);
    } 
  }

  public bool slowUnittest {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_slowUnittest_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.SceneDescription_slowUnittest_get(swigCPtr);
    } 
  }

  public bool valid {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_valid_set(swigCPtr, value);
    } 
    get {
      return ixdedorOSGSWIGPINVOKE.SceneDescription_valid_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties check for a pending native exception after both set and get. The getter
  /// stores ret first so it can throw before returning.
  /// </summary>
  public string scriptFunction {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_scriptFunction_set(swigCPtr, value);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ixdedorOSGSWIGPINVOKE.SceneDescription_scriptFunction_get(swigCPtr);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string fileName {
    set {
      ixdedorOSGSWIGPINVOKE.SceneDescription_fileName_set(swigCPtr, value);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ixdedorOSGSWIGPINVOKE.SceneDescription_fileName_get(swigCPtr);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
