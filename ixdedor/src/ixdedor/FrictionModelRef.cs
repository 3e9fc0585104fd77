/*
 * Holds a native smart reference to a FrictionModel. It offers the pointer operations plus the
 * friction model's own methods, each passed through swigCPtr to a native entry point. Objects made
 * by its public constructors own their native reference and release it in Dispose or the
 * finalizer. Wrappers it hands back are non-owning, except the Uuid from getUuid. Calls that can
 * raise native errors check SWIGPendingException afterwards and rethrow it as a managed exception.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class FrictionModelRef : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native reference object, which is what the FrictionModelRef_* entry points
  /// receive.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native reference on disposal; it is cleared before
  /// releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is true for the public constructors below and false for the wrappers returned by
  /// Assign.
  /// </summary>
  public FrictionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrictionModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false. Dispose() passes true and suppresses finalization, so the native
  /// reference is released once, whichever runs first.
  /// </summary>
  ~FrictionModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted types drop one reference through unreference(), which here resolves to
      // this class's own FrictionModelRef_unreference call, and an AccessViolationException from
      // it is swallowed. Other types are deleted with delete_FrictionModelRef.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_FrictionModelRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Owns whatever the parameterless native constructor returns.
  /// </summary>
  public FrictionModelRef() : this(ixdedorSWIGPINVOKE.new_FrictionModelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Wraps ptr in a new owning reference; a null ptr is sent as a zero pointer through
  /// FrictionModel.getCPtr.
  /// </summary>
  public FrictionModelRef(FrictionModel ptr) : this(ixdedorSWIGPINVOKE.new_FrictionModelRef__SWIG_1(FrictionModel.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new owning reference; a native error during the copy is rethrown once
  /// construction finishes.
  /// </summary>
  public FrictionModelRef(FrictionModelRef rp) : this(ixdedorSWIGPINVOKE.new_FrictionModelRef__SWIG_2(FrictionModelRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionModelRef Assign(FrictionModelRef rp) {
    // The result is a non-owning wrapper (false) around the pointer the native assignment returns,
    // so disposing it releases nothing; this object stays the owner.
    FrictionModelRef ret = new FrictionModelRef(ixdedorSWIGPINVOKE.FrictionModelRef_Assign__SWIG_0(swigCPtr, FrictionModelRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionModelRef Assign(FrictionModel ptr) {
    // Same as the overload above, but with no pending-exception check, so a native error is not
    // rethrown here.
    return new FrictionModelRef(ixdedorSWIGPINVOKE.FrictionModelRef_Assign__SWIG_1(swigCPtr, FrictionModel.getCPtr(ptr)), false);
  }

  public bool LessThan(FrictionModelRef rp) {
    // A null rp is sent as a zero pointer through getCPtr.
    bool ret = ixdedorSWIGPINVOKE.FrictionModelRef_LessThan(swigCPtr, FrictionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionModel __ref__() {
    // Unlike __deref__ and get, this does not test for a zero pointer, so it never returns null
    // and may wrap IntPtr.Zero.
    return new FrictionModel(ixdedorSWIGPINVOKE.FrictionModelRef___ref__(swigCPtr), false);
  }

  public FrictionModel __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public FrictionModel get() {
    // Returns null on a zero pointer; otherwise returns a non-owning FrictionModel wrapper.
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_Not(swigCPtr);
  }

  /// <summary>
  /// Declared new, hiding the inherited member of the same name, so a call through a base-typed
  /// variable does not reach this method.
  /// </summary>
  public new bool isValid() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_isValid(swigCPtr);
  }

  public FrictionModel release() {
    // The model comes back non-owning, or as null on a zero pointer.
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.FrictionModelRef_forceClear(swigCPtr);
  }

  public void swap(FrictionModelRef rp) {
    ixdedorSWIGPINVOKE.FrictionModelRef_swap(swigCPtr, FrictionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These mirror FrictionModel's methods but are issued on the reference handle through
  /// FrictionModelRef_* entry points, so get() is not needed first.
  /// </summary>
  public void setSolveType(FrictionModel.SolveType solveType) {
    ixdedorSWIGPINVOKE.FrictionModelRef_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    return (FrictionModel.SolveType)ixdedorSWIGPINVOKE.FrictionModelRef_getSolveType(swigCPtr);
  }

  public int getCallbackMask() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_getCallbackMask(swigCPtr);
  }

  public void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    ixdedorSWIGPINVOKE.FrictionModelRef_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

  public bool needsNlmcpCallbacks() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_needsNlmcpCallbacks(swigCPtr);
  }

  public FrictionModel asFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
  }

  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.FrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.FrictionModelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.FrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload when isReferencedClass() is true.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.FrictionModelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.FrictionModelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_isFinished(swigCPtr);
  }

  public Uuid getUuid() {
    // The Uuid wrapper is created owning (true), unlike every other wrapper this class returns, so
    // it has its own lifetime apart from this reference.
    return new Uuid(ixdedorSWIGPINVOKE.FrictionModelRef_getUuid(swigCPtr), true);
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.FrictionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    // A native error while setting the Uuid is rethrown here.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.UInt32 getIndex() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.FrictionModelRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.FrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.FrictionModelRef_getEnableUuidGeneration(swigCPtr);
  }
}

}
