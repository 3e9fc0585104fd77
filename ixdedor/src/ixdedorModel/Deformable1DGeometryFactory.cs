/*
 * Wraps a native factory that, for a given node of a one-dimensional deformable, creates collision
 * geometry and reports width, height and overlapping distance. Every query is virtual and forwards
 * the node as a raw handle, with a null node becoming a zero pointer. A geometry pointer returned
 * by the native side goes into a pooled GeometryRef wrapper rather than a freshly allocated one.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DGeometryFactory : ixdedor.Referenced {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// This pointer-taking constructor is the only one, so instances wrap native objects that already
  /// exist.
  /// </summary>
  public Deformable1DGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(Deformable1DGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public virtual ixdedorCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    ixdedorCollide.GeometryRef ret = null;
    // A zero pointer means no geometry was produced and leaves ret null. Otherwise a pooled
    // wrapper is reused and repointed with ownership, so releasing the geometry falls to that
    // wrapper.
    if (cPtr != IntPtr.Zero) {
      ret = ixdedorCollide.GeometryRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public virtual double getWidth(Deformable1DNode node) {
    return ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
  }

  public virtual double getHeight(Deformable1DNode node) {
    return ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
  }

  /// <summary>
  /// Takes the node like getWidth and getHeight; only the parameter name differs.
  /// </summary>
  public virtual double getOverlappingDistance(Deformable1DNode arg0) {
    return ixdedorModelSWIGPINVOKE.Deformable1DGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(arg0));
  }

}

}
