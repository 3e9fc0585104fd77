/*
 * Wraps a native reference holder for a BoxFrictionModel. It offers ways to read, replace, release
 * or swap the held model, and forwards the model's friction, reference-count and identity calls
 * through the holder. Accessors that return a model wrap the raw pointer with ownership false, so
 * disposing those wrappers frees nothing. get, __deref__, release and each as* method return null
 * for a zero pointer. The as* methods ask the native side for the held object as a given
 * friction-model type.
 */
namespace ixdedor {
public class BoxFrictionModelRef : CSBase, System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BoxFrictionModelRef(global::System.IntPtr cPtr, bool cMemoryOwn) :
      base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BoxFrictionModelRef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~BoxFrictionModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same release scheme as the other wrappers. Here the unreference() call binds to
  /// this class's own parameterless unreference, which forwards to the native holder, and not to
  /// any inherited member of that name.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Exceptions other than AccessViolationException still propagate out of Dispose.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_BoxFrictionModelRef(swigCPtr);
        }
      }
    }
  }

  public BoxFrictionModelRef() : this(ixdedorSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Wrapping a model directly does no pending-exception check, unlike copying another holder.
  /// </summary>
  public BoxFrictionModelRef(BoxFrictionModel ptr) : this(ixdedorSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_1(BoxFrictionModel.getCPtr(ptr)), true) {
  }

  public BoxFrictionModelRef(BoxFrictionModelRef rp) : this(ixdedorSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_2(BoxFrictionModelRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BoxFrictionModelRef Assign(BoxFrictionModelRef rp) {
    // The returned holder is a non-owning view, so this wrapper stays responsible for the native
    // memory.
    BoxFrictionModelRef ret = new BoxFrictionModelRef(ixdedorSWIGPINVOKE.BoxFrictionModelRef_Assign__SWIG_0(swigCPtr, BoxFrictionModelRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModelRef Assign(BoxFrictionModel ptr) {
    // Assigning from a raw model skips the pending-exception check that the holder overload
    // performs.
    return new BoxFrictionModelRef(ixdedorSWIGPINVOKE.BoxFrictionModelRef_Assign__SWIG_1(swigCPtr, BoxFrictionModel.getCPtr(ptr)), false);
  }

  public bool LessThan(BoxFrictionModelRef rp) {
    // The native comparison is between two holders. Any error recorded during the call is rethrown
    // before the result is used.
    bool ret = ixdedorSWIGPINVOKE.BoxFrictionModelRef_LessThan(swigCPtr, BoxFrictionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModel __ref__() {
    // Wraps whatever pointer comes back, even zero, so unlike get it never returns null.
    return new BoxFrictionModel(ixdedorSWIGPINVOKE.BoxFrictionModelRef___ref__(swigCPtr), false);
  }

  public BoxFrictionModel __deref__() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef___deref__(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public BoxFrictionModel get() {
    // An empty holder yields null here and from __deref__, so check the result before use.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_get(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_isValid(swigCPtr);
  }

  public BoxFrictionModel release() {
    // The detached model is wrapped with ownership false, so this wrapper never deletes it.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_release(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_forceClear(swigCPtr);
  }

  public void swap(BoxFrictionModelRef rp) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_swap(swigCPtr, BoxFrictionModelRef.getCPtr(rp));
    // Exchanges the contents of the two holders natively, then rethrows any recorded error.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateNormalForce(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_calculateNormalForce(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
  }

  public void setSolveType(FrictionModel.SolveType solveType) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    // Casting the native int back to SolveType does not validate it, so a value outside the enum
    // passes through.
    return (FrictionModel.SolveType)ixdedorSWIGPINVOKE.BoxFrictionModelRef_getSolveType(swigCPtr);
  }

  public int getCallbackMask() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_getCallbackMask(swigCPtr);
  }

  /// <summary>
  /// Results come back in ret_u and ret_v, which the native call writes through the ref parameters.
  /// </summary>
  public void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

  public bool needsNlmcpCallbacks() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_needsNlmcpCallbacks(swigCPtr);
  }

  public FrictionModel asFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asFrictionModel(swigCPtr);
    // Returns a non-owning FrictionModel view of the held object, or null when the native side
    // gives no pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public BoxFrictionModel asBoxFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asBoxFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.BoxFrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
  }

  /// <summary>
  /// Forwards ptr unchanged to the holder's native reference call, as unreference(System.IntPtr)
  /// does below.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose also uses this parameterless form when isReferencedClass() is true.
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_isFinished(swigCPtr);
  }

  public Uuid getUuid() {
    // The Uuid wrapper owns the native object returned, and frees it when disposed.
    return new Uuid(ixdedorSWIGPINVOKE.BoxFrictionModelRef_getUuid(swigCPtr), true);
  }

  public void setUuid(Uuid uuid) {
    // The Uuid travels as a handle, so null becomes a zero pointer. A recorded native error is
    // thrown afterwards.
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.BoxFrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.BoxFrictionModelRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
