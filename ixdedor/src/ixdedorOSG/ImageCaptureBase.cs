/*
 * Wraps a native image-capture controller that records frames from a simulation. It stores a frame
 * rate, an image limit, a resolution and a simulation link, and it starts and stops capture. It
 * also exposes a draw callback object that points back to the capture. Rendering reaches it
 * through apply, whose native errors are rethrown here, and through writeImage, which ImageCapture
 * overrides. Getters wrap the objects they return without ownership, except getImageResolution,
 * whose wrapper owns its native value.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from ixdedor.Referenced, so disposing an owning wrapper drops a reference instead of
/// deleting the object.
/// </summary>
public class ImageCaptureBase : ixdedor.Referenced {
  /// <summary>
  /// Pointer to this native object. The Referenced base is constructed from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public ImageCaptureBase(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorOSGSWIGPINVOKE.ImageCaptureBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageCaptureBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised here is caught, so base.Dispose still runs.
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public void setFps(double fps) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_setFps(swigCPtr, fps);
  }

  public double getFps() {
    double ret = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getFps(swigCPtr);
    return ret;
  }

  public void setMaxImages(int i) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_setMaxImages(swigCPtr, i);
  }

  /// <summary>
  /// Both startCapture overloads are virtual. This one passes the first image number; the other
  /// calls a native entry without it.
  /// </summary>
  public virtual void startCapture(int startImageNumber) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_startCapture__SWIG_0(swigCPtr, startImageNumber);
  }

  public virtual void startCapture() {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_startCapture__SWIG_1(swigCPtr);
  }

  public virtual bool stopCapture() {
    bool ret = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_stopCapture(swigCPtr);
    return ret;
  }

  public bool getCaptureStarted() {
    bool ret = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getCaptureStarted(swigCPtr);
    return ret;
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getSimulation(swigCPtr);
    ixdedorSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
    return ret;
  }

  public void setSimulation(ixdedorSDK.Simulation simulation) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_setSimulation(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void setImageResolution(ulong width, ulong height) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_setImageResolution(swigCPtr, width, height);
  }

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t getImageResolution() {
    // Unlike the other getters, this result is wrapped with ownership, so disposing it releases
    // the native resolution value.
    return new SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t(ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getImageResolution(swigCPtr), true);
  }

  public int getImageNum() {
    int ret = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getImageNum(swigCPtr);
    return ret;
  }

  public ImageCaptureBase.DrawCallback getDrawCallback() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getDrawCallback(swigCPtr);
    // Non-owning wrapper: disposing it leaves the native callback alive.
    ImageCaptureBase.DrawCallback ret = (cPtr == IntPtr.Zero) ? null : new ImageCaptureBase.DrawCallback(cPtr, false);
    return ret;
  }

  public void setEnableSyncWithSimulation(bool enableSync) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_setEnableSyncWithSimulation(swigCPtr, enableSync);
  }

  public bool getEnableSyncWithSimulation() {
    bool ret = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_getEnableSyncWithSimulation(swigCPtr);
    return ret;
  }

  public void resetTime() {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_resetTime(swigCPtr);
  }

  public virtual void apply(SWIGTYPE_p_osg__RenderInfo renderInfo) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_apply(swigCPtr, SWIGTYPE_p_osg__RenderInfo.getCPtr(renderInfo));
    // A native error raised during apply is stored as pending and rethrown here.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeImage(SWIGTYPE_p_osg__Image image, uint index) {
    ixdedorOSGSWIGPINVOKE.ImageCaptureBase_writeImage(swigCPtr, SWIGTYPE_p_osg__Image.getCPtr(image), index);
  }

  /// <summary>
  /// Nested wrapper for a native draw callback that is linked to one capture object.
  /// </summary>
  public class DrawCallback : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must release the native callback. It is cleared on the first
    /// disposal.
    /// </summary>
    protected bool swigCMemOwn;

    public DrawCallback(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ImageCaptureBase.DrawCallback obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DrawCallback() {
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
          // A callback that is not reference counted is deleted directly, at most once.
          ixdedorOSGSWIGPINVOKE.delete_ImageCaptureBase_DrawCallback(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Creates an owned native callback bound to capture. A null capture is passed as a zero
    /// pointer.
    /// </summary>
    public DrawCallback(ImageCaptureBase capture) : this(ixdedorOSGSWIGPINVOKE.new_ImageCaptureBase_DrawCallback(ImageCaptureBase.getCPtr(capture)), true) {
    }

    public ImageCaptureBase getImageCapture() {
      IntPtr cPtr = ixdedorOSGSWIGPINVOKE.ImageCaptureBase_DrawCallback_getImageCapture(swigCPtr);
      // The result is typed as ImageCaptureBase and has no ownership. A native ImageCapture comes
      // back as a base wrapper, not as an ImageCapture instance.
      ImageCaptureBase ret = (cPtr == IntPtr.Zero) ? null : new ImageCaptureBase(cPtr, false);
      return ret;
    }

    public void setImageCapture(ImageCaptureBase ic) {
      ixdedorOSGSWIGPINVOKE.ImageCaptureBase_DrawCallback_setImageCapture(swigCPtr, ImageCaptureBase.getCPtr(ic));
    }
  }
}

}
