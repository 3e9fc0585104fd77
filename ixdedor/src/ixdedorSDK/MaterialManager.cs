/*
 * Manages native materials and contact materials by forwarding each call through
 * ixdedorSDKSWIGPINVOKE with swigCPtr. Lookups wrap the returned pointers without taking ownership
 * and turn a zero pointer into null. getMaterialVector and getContactMaterialVector instead return
 * wrappers that own their native vectors. The default constructor creates and owns a native
 * manager, which Dispose later hands back through unreference.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

public class MaterialManager : ixdedor.Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Component wrapper receives the pointer converted by MaterialManager_SWIGUpcast, while
  /// swigCPtr keeps the unconverted pointer used by every instance call below.
  /// </summary>
  public MaterialManager(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.MaterialManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null manager becomes a zero handle, so native entry points receive a null pointer rather
  /// than this method throwing.
  /// </summary>
  public static HandleRef getCPtr(MaterialManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.MaterialManager_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before unreference stops a repeated Dispose from releasing twice. An
    // AccessViolationException from unreference is swallowed so that base.Dispose still runs. For
    // a non-referenced class the flag is cleared before the throw, so a later Dispose goes
    // straight to base.Dispose.
    lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          this.unreference();
        } catch (AccessViolationException) {
        }
      }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no manager state is involved: only the given contact material's pointer is passed,
  /// and null becomes a zero pointer.
  /// </summary>
  static public void calculateContactMaterial(ixdedor.ContactMaterial contactMaterial) {
    ixdedorSDKSWIGPINVOKE.MaterialManager_calculateContactMaterial(ixdedor.ContactMaterial.getCPtr(contactMaterial));
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly created native manager.
  /// </summary>
  public MaterialManager() : this(ixdedorSDKSWIGPINVOKE.new_MaterialManager(), true) {
  }

  public bool add(ixdedor.Material material) {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_add__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material));
    return ret;
  }

  public bool add(ixdedor.ContactMaterial contactMaterial) {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_add__SWIG_1(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

  public bool remove(ixdedor.Material material) {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_remove__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material));
    return ret;
  }

  public bool remove(ixdedor.ContactMaterial contactMaterial) {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_remove__SWIG_1(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

  public ixdedor.ContactMaterial getOrCreateContactMaterial(ixdedor.Material material1, ixdedor.Material material2) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material1), ixdedor.Material.getCPtr(material2));
    // With ownership false, disposing the returned wrapper never releases the native contact
    // material. A zero result becomes null instead of a wrapper around nothing.
    ixdedor.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
    return ret;
  }

  public ixdedor.ContactMaterial getContactMaterial(ixdedor.Material material1, ixdedor.Material material2) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getContactMaterial(swigCPtr, ixdedor.Material.getCPtr(material1), ixdedor.Material.getCPtr(material2));
    ixdedor.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
    return ret;
  }

  public ixdedor.Material getMaterial(string name) {
    // The name goes through StringToUtf8Bytes first. Any pending native error is checked only
    // after the result wrapper is built, so the error is thrown even if a pointer came back.
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getMaterial__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Material ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Material getMaterial(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getMaterial__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.Material ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Material getDefaultMaterial() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getDefaultMaterial(swigCPtr);
    ixdedor.Material ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    return ret;
  }

  public ixdedor.MaterialPtrVector getMaterialVector() {
    // With ownership true, disposing the returned vector wrapper releases that native vector,
    // unlike the non-owning single-object getters in this class.
    ixdedor.MaterialPtrVector ret = new ixdedor.MaterialPtrVector(ixdedorSDKSWIGPINVOKE.MaterialManager_getMaterialVector(swigCPtr), true);
    return ret;
  }

  public ixdedor.ContactMaterialPtrVector getContactMaterialVector() {
    ixdedor.ContactMaterialPtrVector ret = new ixdedor.ContactMaterialPtrVector(ixdedorSDKSWIGPINVOKE.MaterialManager_getContactMaterialVector(swigCPtr), true);
    return ret;
  }

  public bool hasMaterialsWithContactReduction() {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_hasMaterialsWithContactReduction(swigCPtr);
    return ret;
  }

  public bool setContactMaterial(ixdedorCollide.LocalGeometryContact localGeometryContact) {
    bool ret = ixdedorSDKSWIGPINVOKE.MaterialManager_setContactMaterial(swigCPtr, ixdedorCollide.LocalGeometryContact.getCPtr(localGeometryContact));
    return ret;
  }

  /// <summary>
  /// Returns the same non-owning, null-on-zero result as the material-pair overload, but takes a
  /// GeometryContact and uses a separate native entry point.
  /// </summary>
  public ixdedor.ContactMaterial getOrCreateContactMaterial(ixdedorCollide.GeometryContact geometryContact) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_1(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(geometryContact));
    ixdedor.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
    return ret;
  }

  public ixdedor.ContactMaterial getContactMaterialOrCreateImplicit(ixdedor.Material material1, ixdedor.Material material2) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getContactMaterialOrCreateImplicit__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material1), ixdedor.Material.getCPtr(material2));
    ixdedor.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Handles the result the same way as the material overload above. The geometries are passed by
  /// pointer, so a null geometry reaches native code as a zero pointer.
  /// </summary>
  public ixdedor.ContactMaterial getContactMaterialOrCreateImplicit(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MaterialManager_getContactMaterialOrCreateImplicit__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    ixdedor.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
    return ret;
  }

}

}
