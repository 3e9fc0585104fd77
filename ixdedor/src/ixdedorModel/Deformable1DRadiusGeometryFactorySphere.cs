/*
 * Wraps a native factory that makes sphere collision geometry of one fixed radius for route nodes.
 * It overrides createGeometry, getWidth and getHeight from Deformable1DGeometryFactory, each
 * forwarding the node's native pointer. Returned geometry wrappers come from the GeometryRef
 * object pool. Deformable1DSphereGeometryFactory builds on this class.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DRadiusGeometryFactorySphere : Deformable1DGeometryFactory {
  /// <summary>
  /// Handle to the sphere factory's own view; subclasses pass their upcast pointers into it.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DRadiusGeometryFactorySphere(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRadiusGeometryFactorySphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is dropped before unreference, so the release runs at most once.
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
  /// The new native factory is owned by this wrapper.
  /// </summary>
  public Deformable1DRadiusGeometryFactorySphere(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DRadiusGeometryFactorySphere(radius), true) {
  }

  public double getRadius() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getRadius(swigCPtr);
    return ret;
  }

  public override ixdedorCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    // The pool is used only for a nonzero pointer; a zero pointer returns null.
    ixdedorCollide.GeometryRef ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.GeometryRef.GetObjectPool().GetItem();
    // Binds the pooled wrapper to the native geometry with ownership, so disposing it frees that
    // geometry.
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public override double getWidth(Deformable1DNode node) {
    // Forwards the node pointer for a native width query.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public override double getHeight(Deformable1DNode node) {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRadiusGeometryFactorySphere_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
