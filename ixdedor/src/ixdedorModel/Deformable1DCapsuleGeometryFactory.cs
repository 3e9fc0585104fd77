/*
 * Wraps a native capsule geometry factory built from a single radius. It extends the capsule
 * radius factory and replaces only the overlapping-distance query with its own native call.
 * Pointer handling and disposal follow its base: a typed pointer is kept here, an upcast pointer
 * is passed up, and referenced classes are released through unreference.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DCapsuleGeometryFactory : Deformable1DRadiusGeometryFactoryCapsule {
  internal new HandleRef swigCPtr;

  public Deformable1DCapsuleGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The newly created native factory is owned by this wrapper, so Dispose releases it.
  /// </summary>
  public Deformable1DCapsuleGeometryFactory(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DCapsuleGeometryFactory(radius), true) {
  }

  public new static HandleRef getCPtr(Deformable1DCapsuleGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_SWIGUpcast(cPtr));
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

  /// <summary>
  /// Because this is an override, calls made through a base-typed reference still reach the capsule
  /// query.
  /// </summary>
  public override double getOverlappingDistance(Deformable1DNode node) {
    return ixdedorModelSWIGPINVOKE.Deformable1DCapsuleGeometryFactory_getOverlappingDistance(swigCPtr, Deformable1DNode.getCPtr(node));
  }

}

}
