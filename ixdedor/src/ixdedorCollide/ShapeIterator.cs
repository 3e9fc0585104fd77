/*
 * Walks the shapes of a Geometry through a native iterator. The caller creates it over a geometry,
 * reads getShape and getLocalTransform while isValid returns true, and calls next to advance. The
 * wrapper owns the iterator it creates, and Dispose or the finalizer frees it.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class ShapeIterator : ixdedor.CSBase, IDisposable {
  public ShapeIterator(Geometry geometry) : this(ixdedorCollideSWIGPINVOKE.new_ShapeIterator(Geometry.getCPtr(geometry)), true) {
  }

  public Shape getShape() {
    // Returns the current shape as a pooled, non-owning wrapper, or null for a zero pointer.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeIterator_getShape__SWIG_0(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    return ixdedorCollideSWIGPINVOKE.ShapeIterator_getLocalTransform(swigCPtr);
  }

  public bool isValid() {
    return ixdedorCollideSWIGPINVOKE.ShapeIterator_isValid(swigCPtr);
  }

  public void next() {
    ixdedorCollideSWIGPINVOKE.ShapeIterator_next(swigCPtr);
  }

  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Ownership is tracked in swigCMemOwn; the base constructor receives false.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ShapeIterator() {
    // Dispose(false) still frees an owned native iterator when Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The flag is cleared before the release, so a second Dispose frees nothing. Dispose() also
      // suppresses the finalizer.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ShapeIterator(swigCPtr);
        }
      }
    }
  }

}

}
