/*
 * Exposes a native render manager to managed code, built from a simulation wrapper, and holds its
 * native pointer in a HandleRef. Every method forwards to ixdedorRenderSWIGPINVOKE with that
 * pointer. The acquire methods wrap each returned native proxy pointer in an opaque SWIGTYPE
 * handle that does not own it, or return null for a zero pointer. A few calls check the
 * pending-exception slot afterwards and rethrow a native error as a managed exception. Lifetime
 * goes through the Referenced base: Dispose unreferences the native object at most once, and only
 * when this wrapper owns it.
 */
namespace ixdedorRender {

using System;
using System.Runtime.InteropServices;

public class RenderManager : global::ixdedor.Referenced {
  /// <summary>
  /// Pointer to the native RenderManager as its own type. The base class keeps the upcast pointer
  /// separately, so the two must always change together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// RenderManager_SWIGUpcast, while swigCPtr keeps the unconverted one. cMemoryOwn decides whether
  /// Dispose will unreference the native object.
  /// </summary>
  public RenderManager(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorRenderSWIGPINVOKE.RenderManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so the native side receives a null pointer rather than the call dereferencing null here.
  /// </summary>
  public static HandleRef getCPtr(RenderManager obj) {
    if (obj != null)  return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Repoints this wrapper at another native object. Because it hides the base method, it updates
  /// swigCPtr first and then passes the upcast pointer to the base, keeping both views consistent.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorRenderSWIGPINVOKE.RenderManager_SWIGUpcast(cPtr));
  }


  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls cannot both see ownership set.
  /// When the class is reference counted, an owned native object is released through unreference;
  /// otherwise releasing is refused with an exception.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a second Dispose skips this block and
          // cannot unreference the same object twice, even if unreference throws.
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (System.AccessViolationException) {
            // Reference was probably put into stack allocator... can't unreference that so just disassociate it.
          }
        }    
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The flag is cleared before throwing, so a repeated Dispose does not throw again for
          // the same object. base.Dispose is not reached on this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }

      // Reached on every path except the throw above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native manager for the given simulation and passes true for ownership, so
  /// disposing this wrapper unreferences the native object. A null sim reaches native code as a
  /// null pointer through getCPtr.
  /// </summary>
  public RenderManager( ixdedorSDK.Simulation sim ) : this(ixdedorRenderSWIGPINVOKE.new_RenderManager(ixdedorSDK.Simulation.getCPtr(sim)), true) {
  }

  public void update() {
    ixdedorRenderSWIGPINVOKE.RenderManager_update(swigCPtr);
  }

  public void setProxyFactory(SWIGTYPE_p_ixdedorRender__RenderProxyFactory factory) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setProxyFactory(swigCPtr, SWIGTYPE_p_ixdedorRender__RenderProxyFactory.getCPtr(factory));
  }

  public SWIGTYPE_p_ixdedorRender__RenderProxyFactory getProxyFactory() {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_getProxyFactory(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__RenderProxyFactory(cPtr, false);
  }

  public void setEnable(bool flag) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setEnable(swigCPtr, flag);
  }

  public bool getEnable() {
    return ixdedorRenderSWIGPINVOKE.RenderManager_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorRenderSWIGPINVOKE.RenderManager_isEnabled(swigCPtr);
  }

  public void setAlpha(float alpha) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setAlpha(swigCPtr, alpha);
  }

  public float getAlpha() {
    return ixdedorRenderSWIGPINVOKE.RenderManager_getAlpha(swigCPtr);
  }

  public void disableFlags(uint flags) {
    ixdedorRenderSWIGPINVOKE.RenderManager_disableFlags(swigCPtr, flags);
  }

  public void enableFlags(uint flags) {
    ixdedorRenderSWIGPINVOKE.RenderManager_enableFlags(swigCPtr, flags);
  }

  public bool isEnabledFlags(uint flags) {
    return ixdedorRenderSWIGPINVOKE.RenderManager_isEnabledFlags(swigCPtr, flags);
  }

  public void setFlags(uint flags) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setFlags(swigCPtr, flags);
  }

  /// <summary>
  /// The event type is passed by its opaque handle. After the native call, any error the native
  /// side recorded is rethrown here, so the call either completes or throws.
  /// </summary>
  public void updateAllProxies(SWIGTYPE_p_ixdedorRender__RenderProxy__EventType eventType) {
    ixdedorRenderSWIGPINVOKE.RenderManager_updateAllProxies(swigCPtr, SWIGTYPE_p_ixdedorRender__RenderProxy__EventType.getCPtr(eventType));
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with every acquire method, the returned wrapper is built with futureUse false and owns
  /// nothing. A zero pointer from native code yields null, so the result can be null and must be
  /// checked before use.
  /// </summary>
  public SWIGTYPE_p_ixdedorRender__SphereProxy acquireSphere(float radius) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireSphere(swigCPtr, radius);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__SphereProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__BoxProxy acquireBox(ixdedor.Vec3 halfExtents) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireBox(swigCPtr, halfExtents);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__BoxProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__LineProxy acquireLine(ixdedor.Vec3 p1, ixdedor.Vec3 p2) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireLine(swigCPtr, p1, p2);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__LineProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__TextProxy acquireText(string text, ixdedor.Vec3 pos) {
    // The string is converted to UTF-8 bytes before the call, so non-ASCII text reaches native
    // code as UTF-8.
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireText(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(text), pos);
    SWIGTYPE_p_ixdedorRender__TextProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__TextProxy(cPtr, false);
    // The pending native error is checked only after the wrapper is built, so a failure discards
    // that wrapper and throws instead of returning it.
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedorRender__PlaneProxy acquirePlane(ixdedor.Vec3 normal, double distance) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquirePlane(swigCPtr, normal, distance);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__PlaneProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__CylinderProxy acquireCylinder(float radius, float height) {
    // The two acquireCylinder overloads map to distinct native entry points: this one takes a
    // radius and height, the other takes two end points and a radius. acquireCapsule is split the
    // same way.
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_0(swigCPtr, radius, height);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__CylinderProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__CylinderProxy acquireCylinder(ixdedor.Vec3 begin, ixdedor.Vec3 end, float radius) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_1(swigCPtr, begin, end, radius);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__CylinderProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__HollowCylinderProxy acquireHollowCylinder(float radius, float height, float thickness) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireHollowCylinder(swigCPtr, radius, height, thickness);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__HollowCylinderProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__ConeProxy acquireCone(ixdedor.Vec3 p1, ixdedor.Vec3 p2, float radius) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireCone(swigCPtr, p1, p2, radius);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__ConeProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__TruncatedConeProxy acquireTruncatedCone(ixdedor.Vec3 p1, ixdedor.Vec3 p2, float topRadius, float bottomRadius) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireTruncatedCone(swigCPtr, p1, p2, topRadius, bottomRadius);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__TruncatedConeProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__HollowTruncatedConeProxy acquireHollowTruncatedCone(ixdedor.Vec3 p1, ixdedor.Vec3 p2, float topRadius, float bottomRadius, float thickness) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireHollowTruncatedCone(swigCPtr, p1, p2, topRadius, bottomRadius, thickness);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__HollowTruncatedConeProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__CapsuleProxy acquireCapsule(float radius, float height) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_0(swigCPtr, radius, height);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__CapsuleProxy(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorRender__CapsuleProxy acquireCapsule(ixdedor.Vec3 begin, ixdedor.Vec3 end, float radius) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_1(swigCPtr, begin, end, radius);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__CapsuleProxy(cPtr, false);
  }

  public SWIGTYPE_p_ContactsProxy acquireContacts(ixdedorCollide.GeometryContactPtrVector contacts, float scale) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireContacts(swigCPtr, ixdedorCollide.GeometryContactPtrVector.getCPtr(contacts), scale);
    SWIGTYPE_p_ContactsProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ContactsProxy(cPtr, false);
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_RigidBodyBatchRenderProxy acquireRigidBodies(ixdedor.RigidBodyPtrSetVector enabledBodies, float scale) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireRigidBodies(swigCPtr, ixdedor.RigidBodyPtrSetVector.getCPtr(enabledBodies), scale);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RigidBodyBatchRenderProxy(cPtr, false);
  }

  public SWIGTYPE_p_WireRenderProxy acquireWire(float radius, ixdedor.Vec3 color) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_acquireWire(swigCPtr, radius, color);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_WireRenderProxy(cPtr, false);
  }

  /// <summary>
  /// The three clear overloads call separate native entry points. Any default for an omitted flag
  /// is decided on the native side, not here.
  /// </summary>
  public void clear(bool clearText, bool clearGlobalProxies) {
    ixdedorRenderSWIGPINVOKE.RenderManager_clear__SWIG_0(swigCPtr, clearText, clearGlobalProxies);
  }

  public void clear(bool clearText) {
    ixdedorRenderSWIGPINVOKE.RenderManager_clear__SWIG_1(swigCPtr, clearText);
  }

  public void clear() {
    ixdedorRenderSWIGPINVOKE.RenderManager_clear__SWIG_2(swigCPtr);
  }

  public void addRenderable(SWIGTYPE_p_Renderable renderable) {
    ixdedorRenderSWIGPINVOKE.RenderManager_addRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
  }

  public bool hasRenderable(SWIGTYPE_p_Renderable renderable) {
    return ixdedorRenderSWIGPINVOKE.RenderManager_hasRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
  }

  public bool removeRenderable(SWIGTYPE_p_Renderable renderable) {
    return ixdedorRenderSWIGPINVOKE.RenderManager_removeRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
  }

  /// <summary>
  /// Unlike the other acquire methods it returns nothing, so the caller receives no handle from
  /// this call.
  /// </summary>
  public void acquireGeometry(ixdedorCollide.Geometry geometry, ixdedor.Vec3 color) {
    ixdedorRenderSWIGPINVOKE.RenderManager_acquireGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), color);
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer for the shape. The returned wrapper does
  /// not own the proxy.
  /// </summary>
  public SWIGTYPE_p_ixdedorRender__RenderProxy findShapeProxy(ixdedorCollide.Shape shape) {
    IntPtr cPtr = ixdedorRenderSWIGPINVOKE.RenderManager_findShapeProxy(swigCPtr, ixdedorCollide.Shape.getCPtr(shape));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorRender__RenderProxy(cPtr, false);
  }

  public void setDefaultRenderMode(SWIGTYPE_p_ixdedorRender__RenderProxy__RenderMode mode) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setDefaultRenderMode(swigCPtr, SWIGTYPE_p_ixdedorRender__RenderProxy__RenderMode.getCPtr(mode));
    // Like updateAllProxies, rethrows a native error recorded during the call.
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScaleFactor(float scaleFactor) {
    ixdedorRenderSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_0(swigCPtr, scaleFactor);
  }

  /// <summary>
  /// Calls a separate native overload without arguments, so whatever factor it applies is chosen
  /// natively. getScaleFactor reads the current value back.
  /// </summary>
  public void setScaleFactor() {
    ixdedorRenderSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_1(swigCPtr);
  }

  public float getScaleFactor() {
    return ixdedorRenderSWIGPINVOKE.RenderManager_getScaleFactor(swigCPtr);
  }

}

}
