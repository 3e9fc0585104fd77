/*
 * Wraps a native factory that makes cylinder collision geometry of one fixed radius for route
 * nodes. It overrides createGeometry, getWidth and getHeight from Deformable1DGeometryFactory, and
 * each override passes the node's native pointer through. Geometry wrappers are reused from the
 * GeometryRef object pool instead of being constructed.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DRadiusGeometryFactoryCylinder : Deformable1DGeometryFactory {
  /// <summary>
  /// Handle to this class's own native view, separate from the base's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DRadiusGeometryFactoryCylinder(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRadiusGeometryFactoryCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The flag is cleared before unreference, so a second Dispose does nothing.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The radius goes to the native constructor, and the resulting factory is owned by this wrapper.
  /// </summary>
  public Deformable1DRadiusGeometryFactoryCylinder(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactoryCylinder(radius), true) {
  }

  public double getRadius() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getRadius(swigCPtr);
    return ret;
  }

  public override ixdedorCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    // A null return from native code gives null without touching the pool; otherwise an item is
    // taken from the pool.
    ixdedorCollide.GeometryRef ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.GeometryRef.GetObjectPool().GetItem();
    // The pooled item now wraps the new native geometry and owns it (true).
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    // Width for the given node comes from native code; null becomes a zero pointer.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    // Height is likewise queried natively for this node.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCylinder_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
