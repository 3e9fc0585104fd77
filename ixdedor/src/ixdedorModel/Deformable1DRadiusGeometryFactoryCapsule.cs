/*
 * Wraps a native factory that makes capsule collision geometry of one fixed radius for route
 * nodes. It overrides createGeometry, getWidth and getHeight from Deformable1DGeometryFactory, and
 * each override forwards the node's native pointer. A geometry result is drawn from the
 * GeometryRef object pool instead of being allocated fresh.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DRadiusGeometryFactoryCapsule : Deformable1DGeometryFactory {
  /// <summary>
  /// Handle to the capsule factory's own view; the base receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DRadiusGeometryFactoryCapsule(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRadiusGeometryFactoryCapsule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing ownership first means a repeated Dispose skips unreference.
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
  /// The factory is created owned, so disposing it unreferences the native object.
  /// </summary>
  public Deformable1DRadiusGeometryFactoryCapsule(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactoryCapsule(radius), true) {
  }

  public double getRadius() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getRadius(swigCPtr);
    return ret;
  }

  public override ixdedorCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    // A pooled GeometryRef is taken only when native code returned geometry; a zero pointer
    // returns null and leaves the pool untouched.
    ixdedorCollide.GeometryRef ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.GeometryRef.GetObjectPool().GetItem();
    // Rebinds the pooled wrapper to the new native geometry with ownership true, so disposing it
    // releases that geometry.
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    // The result depends on the node passed; a null node goes through as a zero pointer.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    // Forwards to the native height query for the given node.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactoryCapsule_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
