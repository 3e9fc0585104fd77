/*
 * Wraps a native reference holder for IterativeProjectedConeFriction. The holder can be empty or
 * point at a friction model; it can be copied, assigned, swapped and compared, and it forwards the
 * model's own calls. Wrappers returned for the pointee, its base views and Assign results do not
 * own native memory, so only holders created by a constructor here release on disposal. Calls that
 * can fail natively check the pending-exception slot afterwards and rethrow.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class IterativeProjectedConeFrictionRef : CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only a wrapper built with cMemoryOwn true frees the native holder; borrowed wrappers such as
  /// Assign results leave it alone.
  /// </summary>
  public IterativeProjectedConeFrictionRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IterativeProjectedConeFrictionRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IterativeProjectedConeFrictionRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// If isReferencedClass reports true, the holder is released by dropping a reference; otherwise
  /// its native delete runs. Either path runs once because swigCMemOwn is cleared first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_IterativeProjectedConeFrictionRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a holder without passing any friction model.
  /// </summary>
  public IterativeProjectedConeFrictionRef() : this(ixdedorSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_0(), true) {
  }

  /// <summary>
  /// The holder is built around ptr's native pointer; a null ptr passes a zero handle.
  /// </summary>
  public IterativeProjectedConeFrictionRef(IterativeProjectedConeFriction ptr) : this(ixdedorSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_1(IterativeProjectedConeFriction.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy construction: the new holder refers to what rp refers to, and any native error recorded
  /// during the copy is rethrown.
  /// </summary>
  public IterativeProjectedConeFrictionRef(IterativeProjectedConeFrictionRef rp) : this(ixdedorSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_2(IterativeProjectedConeFrictionRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public IterativeProjectedConeFrictionRef Assign(IterativeProjectedConeFrictionRef rp) {
    // The result wraps the native return with ownership false, so disposing it frees nothing; the
    // pending check runs before it is handed back.
    IterativeProjectedConeFrictionRef ret = new IterativeProjectedConeFrictionRef(ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_Assign__SWIG_0(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IterativeProjectedConeFrictionRef Assign(IterativeProjectedConeFriction ptr) {
    // Assigns from a model pointer; the result is again a non-owning wrapper.
    return new IterativeProjectedConeFrictionRef(ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_Assign__SWIG_1(swigCPtr, IterativeProjectedConeFriction.getCPtr(ptr)), false);
  }

  public bool LessThan(IterativeProjectedConeFrictionRef rp) {
    // The comparison result is read first, then a pending native exception replaces it with a
    // throw.
    bool ret = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_LessThan(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IterativeProjectedConeFriction __ref__() {
    // __ref__ wraps the returned pointer without a zero check, so an empty holder yields a wrapper
    // around a zero handle rather than null, unlike __deref__ and get.
    return new IterativeProjectedConeFriction(ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef___ref__(swigCPtr), false);
  }

  public IterativeProjectedConeFriction __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public IterativeProjectedConeFriction get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_get(swigCPtr);
    // get returns null for a zero pointer; the model wrapper is non-owning, so disposing it leaves
    // the native model alone.
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_isValid(swigCPtr);
  }

  public IterativeProjectedConeFriction release() {
    // release wraps whatever pointer the native release returns, or null for zero, and the wrapper
    // does not own it.
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_forceClear(swigCPtr);
  }

  public void swap(IterativeProjectedConeFrictionRef rp) {
    // swap exchanges contents with rp natively and rethrows any recorded native error.
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_swap(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolveType(FrictionModel.SolveType solveType) {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    // The native int is cast straight to the enum, and C# accepts any value here. A number outside
    // SolveType's members comes back as an unnamed enum value rather than an error.
    return (FrictionModel.SolveType)ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getSolveType(swigCPtr);
  }

  public int getCallbackMask() {
    // The mask is returned as the raw native int with no translation.
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getCallbackMask(swigCPtr);
  }

  public void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    // ret_u and ret_v are passed by ref, so the native call writes the two output vectors into the
    // caller's variables; point and normal are passed directly without a handle.
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

  public bool needsNlmcpCallbacks() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_needsNlmcpCallbacks(swigCPtr);
  }

  public FrictionModel asFrictionModel() {
    // Each as* view asks the native side for the model seen as that type and returns null for a
    // zero result; every view here is non-owning.
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asIterativeProjectedConeFriction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
  }

  public void reference(IntPtr ptr) {
    // These forward reference-count operations to the native holder; the IntPtr overloads pass ptr
    // as given.
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_isFinished(swigCPtr);
  }

  public Uuid getUuid() {
    // The Uuid wrapper owns its native value, unlike the model views above.
    return new Uuid(ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getUuid(swigCPtr), true);
  }

  public void setUuid(Uuid uuid) {
    // A native error from setting the uuid is rethrown here.
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
