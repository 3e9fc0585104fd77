/*
 * Extends the sphere radius factory with its own native overlapping-distance query for route
 * nodes. The constructor passes an upcast pointer down, so the inherited createGeometry, getWidth,
 * getHeight and getRadius run through the base's handle on the same native object.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DSphereGeometryFactory : Deformable1DRadiusGeometryFactorySphere {
  /// <summary>
  /// Handle to this subclass's view, used only by getOverlappingDistance here.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DSphereGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DSphereGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose skips the release.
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
  /// The radius goes to the native constructor, and the wrapper owns the result.
  /// </summary>
  public Deformable1DSphereGeometryFactory(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DSphereGeometryFactory(radius), true) {
  }

  public override double getOverlappingDistance(Deformable1DNode node) {
    // Uses this class's own handle, not the base's, and passes the node as a native pointer.
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DSphereGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

}

}
