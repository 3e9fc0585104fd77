/*
 * Wraps a native scene node that displays a collision geometry. It lets .NET code set or read that
 * geometry, choose which render child is shown, detach the node from its parents or from a space,
 * and query object type information. A wrapper either adopts an existing pointer, or creates and
 * owns a native node that is empty, built from a geometry, or copied from another node. Disposal
 * runs from Dispose or from the finalizer, and native memory is released only while swigCMemOwn is
 * set.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class GeometryNode : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native node. It is cleared on the
  /// first disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public GeometryNode(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose(false) runs when a wrapper is collected without an explicit Dispose.
  /// </summary>
  ~GeometryNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit disposal the finalizer is suppressed, so the release logic does not run
    // again for this wrapper.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Drops one native reference. An access violation raised here is caught and ignored.
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned node that is not reference counted cannot be deleted from here, so disposal
        // throws after ownership is cleared.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }
  }

  public GeometryNode() : this(ixdedorOSGSWIGPINVOKE.new_GeometryNode__SWIG_0(), true) {
  }

  public GeometryNode(ixdedorCollide.Geometry geometry) : this(ixdedorOSGSWIGPINVOKE.new_GeometryNode__SWIG_1(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorOSGSWIGPINVOKE.GeometryNode_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GeometryNode_getGeometry(swigCPtr);
    // The returned wrapper does not own the geometry, so disposing it leaves the native geometry
    // alive. A zero pointer yields null.
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    return ret;
  }

  public bool getAutoRemove() {
    bool ret = ixdedorOSGSWIGPINVOKE.GeometryNode_getAutoRemove(swigCPtr);
    return ret;
  }

  public void setAutoRemove(bool flag) {
    ixdedorOSGSWIGPINVOKE.GeometryNode_setAutoRemove(swigCPtr, flag);
  }

  public virtual SWIGTYPE_p_osg__Object cloneType() {
    IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GeometryNode_cloneType(swigCPtr);
    SWIGTYPE_p_osg__Object ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_osg__Object(cPtr, false);
    return ret;
  }

  public virtual bool isSameKindAs(SWIGTYPE_p_osg__Object obj) {
    bool ret = ixdedorOSGSWIGPINVOKE.GeometryNode_isSameKindAs(swigCPtr, SWIGTYPE_p_osg__Object.getCPtr(obj));
    return ret;
  }

  public virtual string className() {
    string ret = ixdedorOSGSWIGPINVOKE.GeometryNode_className(swigCPtr);
    return ret;
  }

  public virtual string libraryName() {
    string ret = ixdedorOSGSWIGPINVOKE.GeometryNode_libraryName(swigCPtr);
    return ret;
  }

  public GeometryNode(GeometryNode node) : this(ixdedorOSGSWIGPINVOKE.new_GeometryNode__SWIG_2(GeometryNode.getCPtr(node)), true) {
    // A native error raised while copying is stored as pending and rethrown here. By that point
    // the wrapper has already been built as owner.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNode(ixdedorCollide.Space space, ixdedorCollide.Geometry geometry) {
    ixdedorOSGSWIGPINVOKE.GeometryNode_removeNode(swigCPtr, ixdedorCollide.Space.getCPtr(space), ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public void removeFromParents() {
    ixdedorOSGSWIGPINVOKE.GeometryNode_removeFromParents(swigCPtr);
  }

  public void selectRenderChild(GeometryNode.RenderFlag flag) {
    // The enum is passed as its int value: RENDER_DATA as 1, GEOMETRY_DATA as 2.
    ixdedorOSGSWIGPINVOKE.GeometryNode_selectRenderChild(swigCPtr, (int)flag);
  }

  public GeometryNode.RenderFlag getSelectedRenderChild() {
    // The native int is cast back without a check. A value other than 1 or 2 still becomes a
    // RenderFlag that matches no named member.
    GeometryNode.RenderFlag ret = (GeometryNode.RenderFlag)ixdedorOSGSWIGPINVOKE.GeometryNode_getSelectedRenderChild(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType shapeCallback {
    set {
      ixdedorOSGSWIGPINVOKE.GeometryNode_shapeCallback_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType.getCPtr(value));
    } 
    get {
      // Reads the callback slot and wraps it without ownership. An empty slot reads as null.
      IntPtr cPtr = ixdedorOSGSWIGPINVOKE.GeometryNode_shapeCallback_get(swigCPtr);
      SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType(cPtr, false);
      return ret;
    } 
  }

  public enum RenderFlag {
    RENDER_DATA = 1,
    GEOMETRY_DATA = 2
  }
}

}
