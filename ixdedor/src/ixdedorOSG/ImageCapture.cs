/*
 * Extends ImageCaptureBase with file-naming settings, a prefix, a postfix and a directory path,
 * each read and written as a string. It also overrides writeImage to hand each captured image and
 * its index to the native implementation. It can be built for a given simulation or without one,
 * and both constructors make the wrapper the owner. Disposal clears ownership once and then passes
 * on to the base class.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class ImageCapture : ImageCaptureBase {
  /// <summary>
  /// Holds the derived pointer. The base class receives the upcast pointer from
  /// ImageCapture_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public ImageCapture(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorOSGSWIGPINVOKE.ImageCapture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageCapture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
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
        // An owned object that is not reference counted makes disposal throw, so base.Dispose is
        // skipped in that case.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public ImageCapture(ixdedorSDK.Simulation sim) : this(ixdedorOSGSWIGPINVOKE.new_ImageCapture__SWIG_0(ixdedorSDK.Simulation.getCPtr(sim)), true) {
  }

  public ImageCapture() : this(ixdedorOSGSWIGPINVOKE.new_ImageCapture__SWIG_1(), true) {
  }

  public string getPostfix() {
    string ret = ixdedorOSGSWIGPINVOKE.ImageCapture_getPostfix(swigCPtr);
    return ret;
  }

  public void setPostfix(string postfix) {
    ixdedorOSGSWIGPINVOKE.ImageCapture_setPostfix(swigCPtr, postfix);
    // A native error raised while storing the string is rethrown here. The getters make no such
    // check.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPrefix() {
    string ret = ixdedorOSGSWIGPINVOKE.ImageCapture_getPrefix(swigCPtr);
    return ret;
  }

  public void setPrefix(string prefix) {
    ixdedorOSGSWIGPINVOKE.ImageCapture_setPrefix(swigCPtr, prefix);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDirectoryPath() {
    string ret = ixdedorOSGSWIGPINVOKE.ImageCapture_getDirectoryPath(swigCPtr);
    return ret;
  }

  public void setDirectoryPath(string path) {
    ixdedorOSGSWIGPINVOKE.ImageCapture_setDirectoryPath(swigCPtr, path);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base writeImage and calls the ImageCapture native entry with this class's own
  /// pointer.
  /// </summary>
  public override void writeImage(SWIGTYPE_p_osg__Image image, uint index) {
    ixdedorOSGSWIGPINVOKE.ImageCapture_writeImage(swigCPtr, SWIGTYPE_p_osg__Image.getCPtr(image), index);
  }
}

}
