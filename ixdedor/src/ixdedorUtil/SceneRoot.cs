/*
 * Wraps a native singleton scene root that can be fetched through object_, replaced through
 * setInstance, and asked to build visuals for rigid bodies or collision geometries. It keeps its
 * own handle next to the upcast handle held by the Singleton base, and the two are always updated
 * together. Each createVisual overload forwards to native code and returns the bool it reports,
 * with the float argument optional.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class SceneRoot : global::ixdedor.Singleton {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted by SceneRoot_SWIGUpcast before it reaches the base class, so the base
  /// holds a pointer valid for its own type while this class keeps the original.
  /// </summary>
  public SceneRoot(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.SceneRoot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SceneRoot obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both handles are replaced together so that calls made through the base class do not keep
    // acting on the previous native object.
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.SceneRoot_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (global::System.AccessViolationException)
          {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned native SceneRoot that is not reference counted cannot be deleted from C#, so
          // this branch throws; ownership is cleared first, so a repeated Dispose skips straight
          // to base.Dispose.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs after this class has dealt with its own handle, letting the Singleton base release
      // its upcast view.
      base.Dispose(disposing);
    }
  }

  public static SceneRoot object_() {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.SceneRoot_object_();
    // A zero pointer yields null; otherwise the wrapper is created with ownership false, so
    // disposing it leaves the native instance alive.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SceneRoot(cPtr, false);
  }

  public virtual bool createVisual(global::ixdedor.RigidBody arg0, float arg1) {
    bool ret = ixdedorUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_0(swigCPtr, global::ixdedor.RigidBody.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual bool createVisual(global::ixdedor.RigidBody arg0) {
    bool ret = ixdedorUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_1(swigCPtr, global::ixdedor.RigidBody.getCPtr(arg0));
    return ret;
  }

  public virtual bool createVisual(global::ixdedorCollide.Geometry arg0, float arg1) {
    bool ret = ixdedorUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_2(swigCPtr, global::ixdedorCollide.Geometry.getCPtr(arg0), arg1);
    return ret;
  }

  public virtual bool createVisual(global::ixdedorCollide.Geometry arg0) {
    bool ret = ixdedorUtilSWIGPINVOKE.SceneRoot_createVisual__SWIG_3(swigCPtr, global::ixdedorCollide.Geometry.getCPtr(arg0));
    return ret;
  }

  public static void setInstance(SceneRoot baseInstance) {
    // A null argument is sent to native code as a zero handle by getCPtr.
    ixdedorUtilSWIGPINVOKE.SceneRoot_setInstance(SceneRoot.getCPtr(baseInstance));
  }
}

}
