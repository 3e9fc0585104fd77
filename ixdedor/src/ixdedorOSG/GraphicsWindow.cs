/*
 * Wraps a native rendering window. The window is created empty, bound to a window handle by init,
 * advanced one frame per frame() call, and linked to an active simulation whose bodies and
 * geometries can be looked up as GraphicsNode visuals. Lookups return wrappers that never own the
 * native node, so disposing them leaves the scene intact. An owning GraphicsWindow wrapper
 * releases its native window once, either by unreferencing it or by calling delete_GraphicsWindow.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class GraphicsWindow : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsWindow(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsWindow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsWindow() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorOSGSWIGPINVOKE.delete_GraphicsWindow(swigCPtr);
      }
    }
  }

  public GraphicsWindow() : this(ixdedorOSGSWIGPINVOKE.new_GraphicsWindow(), true) {
  }

  /// <summary>
  /// The handle is passed as a 64-bit value and disabledFunctions as a plain int. The return value
  /// is the native success flag.
  /// </summary>
  public bool init(long handle, int disabledFunctions) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsWindow_init__SWIG_0(swigCPtr, handle, disabledFunctions);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry that takes no disabledFunctions argument.
  /// </summary>
  public bool init(long handle) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsWindow_init__SWIG_1(swigCPtr, handle);
    return ret;
  }

  public void frame() {
    ixdedorOSGSWIGPINVOKE.GraphicsWindow_frame(swigCPtr);
  }

  public void setActiveSimulation(ixdedorSDK.Simulation simulation) {
    ixdedorOSGSWIGPINVOKE.GraphicsWindow_setActiveSimulation(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public ixdedorSDK.Simulation getActiveSimulation() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GraphicsWindow_getActiveSimulation(swigCPtr);
    // Returns a non-owning wrapper, or null when the native call returns a zero pointer.
    ixdedorSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
    return ret;
  }

  public void removeSimulation(ixdedorSDK.Simulation simulation) {
    ixdedorOSGSWIGPINVOKE.GraphicsWindow_removeSimulation(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void fitSceneIntoView() {
    ixdedorOSGSWIGPINVOKE.GraphicsWindow_fitSceneIntoView(swigCPtr);
  }

  /// <summary>
  /// Both getVisual and getOrCreateVisual, for bodies and for geometries, map a zero pointer to
  /// null. Any other result is wrapped without ownership.
  /// </summary>
  public GraphicsNode getVisual(ixdedor.RigidBody rb) {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GraphicsWindow_getVisual__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getOrCreateVisual(ixdedor.RigidBody rb) {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GraphicsWindow_getOrCreateVisual__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getVisual(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GraphicsWindow_getVisual__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public GraphicsNode getOrCreateVisual(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GraphicsWindow_getOrCreateVisual__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    GraphicsNode ret = (cPtr == IntPtr.Zero) ? null : new GraphicsNode(cPtr, false);
    return ret;
  }

  public enum WindowFunctionDisable {
    NONE = 0,
    FULLSCREEN = 1
  }
}

}
