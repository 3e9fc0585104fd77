/*
 * Wraps a native bulk material object. Each getter and setter forwards to its own
 * ixdedorSWIGPINVOKE entry point with the stored pointer, so the managed side holds no material
 * values of its own. The class keeps its own typed pointer, and the base class receives the upcast
 * pointer. ReconfigureSwigPointer updates both pointers together so they never refer to different
 * objects. Release goes through isReferencedClass() and unreference() in Dispose, not through a
 * native delete.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class BulkMaterial : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by BulkMaterial_SWIGUpcast. swigCPtr keeps the unconverted
  /// one, which every call in this class uses.
  /// </summary>
  public BulkMaterial(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BulkMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with a zero pointer, so copy(null) passes a zero handle on
  /// to native code.
  /// </summary>
  public
  new static HandleRef getCPtr(BulkMaterial obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BulkMaterial_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is cleared before unreference() or the throw. A second Dispose call therefore
  /// skips both and only runs base.Dispose. An AccessViolationException from unreference() is
  /// caught and dropped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass ()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper created here owns the new native object, because cMemoryOwn is true.
  /// </summary>
  public BulkMaterial() : this(ixdedorSWIGPINVOKE.new_BulkMaterial(), true) {
  }

  public void setDensity(double density) {
    ixdedorSWIGPINVOKE.BulkMaterial_setDensity(swigCPtr, density);
  }

  public double getDensity() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getDensity(swigCPtr);
  }

  public void setYoungsModulus(double value) {
    ixdedorSWIGPINVOKE.BulkMaterial_setYoungsModulus(swigCPtr, value);
  }

  public double getYoungsModulus() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getYoungsModulus(swigCPtr);
  }

  public void setPoissonsRatio(double value) {
    ixdedorSWIGPINVOKE.BulkMaterial_setPoissonsRatio(swigCPtr, value);
  }

  public double getPoissonsRatio() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getPoissonsRatio(swigCPtr);
  }

  public double getDamping() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getDamping(swigCPtr);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.BulkMaterial_setDamping(swigCPtr, damping);
  }

  /// <summary>
  /// Both bounds go to native code in one call, and the bool result comes straight from it.
  /// </summary>
  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    return ixdedorSWIGPINVOKE.BulkMaterial_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
  }

  public double getMinElasticRestLength() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getMinElasticRestLength(swigCPtr);
  }

  public double getMaxElasticRestLength() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getMaxElasticRestLength(swigCPtr);
  }

  public void copy(BulkMaterial source) {
    ixdedorSWIGPINVOKE.BulkMaterial_copy(swigCPtr, ixdedor.BulkMaterial.getCPtr(source));
  }

  public void setViscosity(double viscosity) {
    ixdedorSWIGPINVOKE.BulkMaterial_setViscosity(swigCPtr, viscosity);
  }

  public double getViscosity() {
    return ixdedorSWIGPINVOKE.BulkMaterial_getViscosity(swigCPtr);
  }

  public bool isDirty() {
    return ixdedorSWIGPINVOKE.BulkMaterial_isDirty(swigCPtr);
  }

}

}
