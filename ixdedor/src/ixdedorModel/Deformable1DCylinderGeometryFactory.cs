/*
 * Wraps a native cylinder geometry factory created from a radius. It adds nothing to its cylinder
 * radius factory base beyond construction, pointer bookkeeping and disposal.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DCylinderGeometryFactory : Deformable1DRadiusGeometryFactoryCylinder {
  /// <summary>
  /// Hides the base pointer; the base keeps the upcast value given in the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  public Deformable1DCylinderGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DCylinderGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Owns the native factory it creates, so Dispose releases it.
  /// </summary>
  public Deformable1DCylinderGeometryFactory(double radius) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DCylinderGeometryFactory(radius), true) {
  }

  public new static HandleRef getCPtr(Deformable1DCylinderGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base is repointed too, which keeps both pointers on the same native object.
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DCylinderGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first means a second Dispose releases nothing.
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

}

}
