/*
 * Wraps a native render material: a name, transparency, shininess, diffuse, specular, ambient and
 * emissive colors, a material specification string and texture paths per mode. Every getter,
 * setter and has-check is a direct P/Invoke call on the pointer held in swigCPtr, so the wrapper
 * caches no values and every read reflects the latest write. Strings cross the boundary as UTF-8
 * byte arrays in both directions. Setters that take strings check for a pending native exception
 * after the call. The native object's lifetime follows the inherited reference count, which
 * Dispose releases.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class RenderMaterial : ixdedor.Referenced {
  /// <summary>
  /// Hides the base field. This holds the RenderMaterial pointer itself, while the base class
  /// receives the upcast pointer from the constructor. ReconfigureSwigPointer keeps the two in
  /// step.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true means this wrapper holds a reference that Dispose releases; false leaves the
  /// native object's lifetime to other code.
  /// </summary>
  public RenderMaterial(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.RenderMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderMaterial obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing with a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets this wrapper to another native object. It updates its own handle first, then the
  /// base's upcast handle, so both refer to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.RenderMaterial_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before unreference, so a second Dispose finds swigCMemOwn
        // false and releases nothing. An access violation during the release is swallowed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) { }
        }
      } else {
        // For a type not reported as referenced, an owning wrapper clears its flag and then throws
        // MethodAccessException. A repeat Dispose therefore does not throw again, and base.Dispose
        // is not reached on the throwing call.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Members take the values 0 to 3 and are passed to native code as int. NUM_TEXTURE_MODES equals
  /// 4, the count of the slots above it.
  /// </summary>
  public enum TextureMode {
    DIFFUSE_TEXTURE,
    NORMALMAP_TEXTURE,
    HEIGHTMAP_TEXTURE,
    SPECULARMAP_TEXTURE,

    NUM_TEXTURE_MODES,
  }

  /// <summary>
  /// Creates a fresh native material and takes ownership (true), so Dispose releases it.
  /// </summary>
  public RenderMaterial() : this(ixdedorCollideSWIGPINVOKE.new_RenderMaterial(), true) {
  }

  public void setName(string name) {
    // The name is encoded as UTF-8 bytes. The pending-exception check turns an error raised on the
    // native side into a managed exception once the call returns.
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.RenderMaterial_getName(swigCPtr));
  }

  public void setTransparency(float transparency) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setTransparency(swigCPtr, transparency);
  }

  public bool hasTransparency() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasTransparency(swigCPtr);
  }

  public float getTransparency() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getTransparency(swigCPtr);
  }

  public void setShininess(float shininess) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setShininess(swigCPtr, shininess);
  }

  public bool hasShininess() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasShininess(swigCPtr);
  }

  public float getShininess() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getShininess(swigCPtr);
  }

  /// <summary>
  /// Vec4f is passed by value; components are neither checked nor clamped in the wrapper.
  /// </summary>
  public void setDiffuseColor(ixdedor.Vec4f color) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setDiffuseColor(swigCPtr, color);
  }

  public bool hasDiffuseColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasDiffuseColor(swigCPtr);
  }

  public ixdedor.Vec4f getDiffuseColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getDiffuseColor(swigCPtr);
  }

  public void setSpecularColor(ixdedor.Vec4f color) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setSpecularColor(swigCPtr, color);
  }

  public bool hasSpecularColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasSpecularColor(swigCPtr);
  }

  public ixdedor.Vec4f getSpecularColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getSpecularColor(swigCPtr);
  }

  public void setAmbientColor(ixdedor.Vec4f color) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setAmbientColor(swigCPtr, color);
  }

  public bool hasAmbientColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasAmbientColor(swigCPtr);
  }

  public ixdedor.Vec4f getAmbientColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getAmbientColor(swigCPtr);
  }

  public void setEmissiveColor(ixdedor.Vec4f color) {
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setEmissiveColor(swigCPtr, color);
  }

  public bool hasEmissiveColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasEmissiveColor(swigCPtr);
  }

  public ixdedor.Vec4f getEmissiveColor() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_getEmissiveColor(swigCPtr);
  }

  public void setMaterialSpecification(string material) {
    // Same encoding and pending-exception handling as setName.
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setMaterialSpecification(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(material));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialSpecification() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.RenderMaterial_getMaterialSpecification(swigCPtr));
  }

  public bool hasMaterialSpecification() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasMaterialSpecification(swigCPtr);
  }

  public void setTexturePath(string path, TextureMode mode) {
    // mode is cast to int with no range check, so any value, NUM_TEXTURE_MODES included, reaches
    // native code as is.
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setTexturePath__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path), (int)mode);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTexturePath(string path) {
    // The overload without a mode calls a separate native entry point. The slot it writes is
    // decided there, not here.
    ixdedorCollideSWIGPINVOKE.RenderMaterial_setTexturePath__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTexturePath(TextureMode mode) {
    // Reads the path stored for one slot and decodes it from UTF-8.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.RenderMaterial_getTexturePath__SWIG_0(swigCPtr, (int)mode));
  }

  public string getTexturePath() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.RenderMaterial_getTexturePath__SWIG_1(swigCPtr));
  }

  public bool hasTexturePath(TextureMode mode) {
    // Tests one slot. The parameterless overload below calls its own native entry point.
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasTexturePath__SWIG_0(swigCPtr, (int)mode);
  }

  public bool hasTexturePath() {
    return ixdedorCollideSWIGPINVOKE.RenderMaterial_hasTexturePath__SWIG_1(swigCPtr);
  }

}

}
