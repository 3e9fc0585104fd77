/*
 * Wraps a native graphics node so .NET code can set its material and texture: specular, ambient
 * and diffuse colours, shininess, alpha and an image texture. No constructor here creates a native
 * node, so instances come from code that already holds a pointer. GraphicsWindow.getVisual is one
 * such source, and it returns wrappers without ownership. When an owning wrapper is disposed, a
 * reference-counted node is unreferenced and any other node is deleted through
 * delete_GraphicsNode.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class GraphicsNode : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsNode(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsNode() {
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
            // Only drops a reference. An access violation raised here is caught and ignored.
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Runs at most once, because ownership was cleared on the line above.
        ixdedorOSGSWIGPINVOKE.delete_GraphicsNode(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Each setTexture overload first converts the path to UTF-8 bytes, then calls its own native
  /// entry. The shorter overloads leave out the trailing arguments. The bool result comes straight
  /// from native code, and any pending native error is thrown before it is returned.
  /// </summary>
  public bool setTexture(string imagePath, bool repeat, TextureMode textureMode, float scaleX, float scaleY) {
    // TextureMode is passed as its int value.
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(imagePath), repeat, (int)textureMode, scaleX, scaleY);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat, TextureMode textureMode, float scaleX) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(imagePath), repeat, (int)textureMode, scaleX);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat, TextureMode textureMode) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(imagePath), repeat, (int)textureMode);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath, bool repeat) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(imagePath), repeat);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setTexture(string imagePath) {
    bool ret = ixdedorOSGSWIGPINVOKE.GraphicsNode_setTexture__SWIG_4(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(imagePath));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpecularColor(ixdedor.Vec4f color) {
    ixdedorOSGSWIGPINVOKE.GraphicsNode_setSpecularColor(swigCPtr, color);
  }

  public void setShininess(float shininess) {
    ixdedorOSGSWIGPINVOKE.GraphicsNode_setShininess(swigCPtr, shininess);
  }

  public void setAmbientColor(ixdedor.Vec4f color) {
    ixdedorOSGSWIGPINVOKE.GraphicsNode_setAmbientColor(swigCPtr, color);
  }

  /// <summary>
  /// Alpha is forwarded as given, with no range check on this side.
  /// </summary>
  public void setAlpha(float alpha) {
    ixdedorOSGSWIGPINVOKE.GraphicsNode_setAlpha(swigCPtr, alpha);
  }

  public void setDiffuseColor(ixdedor.Vec4f color) {
    ixdedorOSGSWIGPINVOKE.GraphicsNode_setDiffuseColor(swigCPtr, color);
  }
}

}
