/*
 * Managed wrappers around native objects reached through the ixdedorSWIGPINVOKE entry points. Each
 * class keeps a native pointer in a HandleRef and forwards each call to the matching native
 * function, with that HandleRef as the first argument. Wrapper arguments cross over through their
 * static getCPtr, so a null wrapper becomes a zero pointer. Ownership is tracked in swigCMemOwn.
 * On Dispose or finalization, a wrapper either drops a reference through unreference() when
 * isReferencedClass() reports true, or otherwise deletes or throws. It clears the flag first, so
 * each wrapper releases at most once. Derived wrappers hand an upcast pointer to their base, and
 * ScrewController also recycles wrappers through an object pool.
 */
using System;
using System.Runtime.InteropServices;
namespace ixdedor {
/// <summary>
/// Wraps a native reference holder of a ScaleBoxFrictionModel. It offers holder operations (assign,
/// compare, swap, release) and also exposes friction-model and serialization calls through the
/// holder's own native entry points.
/// </summary>
public class ScaleBoxFrictionModelRef : CSBase, IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable until each native call that receives it
  /// has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; it is cleared on the first release, so
  /// later Dispose calls do nothing.
  /// </summary>
  protected bool swigCMemOwn;
  public ScaleBoxFrictionModelRef(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Null maps to a zero HandleRef, so callers can pass null wrappers straight into native calls.
  /// </summary>
  public static HandleRef getCPtr(ScaleBoxFrictionModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces the pointer without changing swigCMemOwn and without releasing the previous native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
    }
  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose() suppresses finalization; it passes
  /// false.
  /// </summary>
  ~ScaleBoxFrictionModelRef() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// The lock serialises concurrent Dispose calls on one wrapper. A referenced object loses one
  /// reference instead of being deleted, and an access violation from unreference() is caught and
  /// dropped so disposal continues.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only for a non-referenced object that this wrapper still owns; the flag is
          // already cleared, so a second call skips this.
          ixdedorSWIGPINVOKE.delete_ScaleBoxFrictionModelRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Each constructor here creates a new native holder and takes ownership of it (cMemoryOwn true).
  /// </summary>
  public ScaleBoxFrictionModelRef() : this(ixdedorSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_0(), true) {
  }

  public ScaleBoxFrictionModelRef(ScaleBoxFrictionModel ptr) : this(ixdedorSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_1(ScaleBoxFrictionModel.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy construction: the native side builds a second holder from rp, and any exception it
  /// records is thrown once construction returns.
  /// </summary>
  public ScaleBoxFrictionModelRef(ScaleBoxFrictionModelRef rp) : this(ixdedorSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_2(ScaleBoxFrictionModelRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScaleBoxFrictionModelRef Assign(ScaleBoxFrictionModelRef rp) {
    // The result wraps the pointer returned by the native assignment with ownership false, so
    // disposing it leaves that native holder alive.
    ScaleBoxFrictionModelRef ret = new ScaleBoxFrictionModelRef(ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_Assign__SWIG_0(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModelRef Assign(ScaleBoxFrictionModel ptr) {
    return new ScaleBoxFrictionModelRef(ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_Assign__SWIG_1(swigCPtr, ScaleBoxFrictionModel.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Compares the two holders on the native side; a null rp goes over as a zero pointer, and any
  /// recorded native exception is thrown.
  /// </summary>
  public bool LessThan(ScaleBoxFrictionModelRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_LessThan(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel __ref__() {
    return new ScaleBoxFrictionModel(ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// __deref__, get and release map a zero native pointer to null and otherwise return a
  /// ScaleBoxFrictionModel wrapper that does not own its object.
  /// </summary>
  public ScaleBoxFrictionModel __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Because the result is non-owning, disposing the returned wrapper does not free what the native
  /// release hands back.
  /// </summary>
  public ScaleBoxFrictionModel release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with rp on the native side, then rethrows any pending native exception.
  /// </summary>
  public void swap(ScaleBoxFrictionModelRef rp) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_swap(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value and is read back by a cast, so any int the native side
  /// returns comes out as a SolveType, named or not.
  /// </summary>
  public void setSolveType(FrictionModel.SolveType solveType) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    return (FrictionModel.SolveType)ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getSolveType(swigCPtr);
  }

  public int getCallbackMask() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getCallbackMask(swigCPtr);
  }

  /// <summary>
  /// Results come back through ret_u and ret_v by reference; point, normal and depth are passed as
  /// given.
  /// </summary>
  public void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

  public bool needsNlmcpCallbacks() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_needsNlmcpCallbacks(swigCPtr);
  }

  /// <summary>
  /// Each as... method returns null when the native conversion gives a zero pointer, otherwise a
  /// non-owning wrapper of the requested type.
  /// </summary>
  public FrictionModel asFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
  }

  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// The parameterless overload is the one Dispose calls when isReferencedClass() reports true.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// The Uuid wrapper is created with ownership true, so disposing it frees the native value
  /// produced by this call.
  /// </summary>
  public Uuid getUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// The native setter can record an exception, which is thrown here after the call returns.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.ScaleBoxFrictionModelRef_getEnableUuidGeneration(swigCPtr);
  }

}
}
namespace ixdedor {
/// <summary>
/// Wrapper that also takes part in pooling: safeCast hands out wrappers from
/// ObjectPool&lt;ScrewController&gt;, and ReturnToPool gives them back after their pointer is
/// cleared.
/// </summary>
public class ScrewController : BasicControllerConstraint, IPoolable {
    /// <summary>
    /// Typed pointer for this level; the base wrapper keeps its own pointer, converted by
    /// ScrewController_SWIGUpcast.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer, which need not equal cPtr, while this class keeps cPtr
    /// for its own native calls.
    /// </summary>
    public ScrewController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ScrewController_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ScrewController obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hides the base method with the same signature and updates both levels, so the two stored
    /// pointers always name the same object.
    /// </summary>
    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
		swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ScrewController_SWIGUpcast(cPtr));
	}

/// <summary>
/// swigCMemOwn is the inherited field, so clearing it here stops base.Dispose from releasing the
/// same object again. An owning, non-referenced wrapper throws MethodAccessException, which skips
/// base.Dispose for that call.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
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
  /// Every caller shares the single ObjectPool&lt;ScrewController&gt;.Instance.
  /// </summary>
  public static ObjectPool<ScrewController> GetObjectPool() {
    return ObjectPool<ScrewController>.Instance;
  }

  /// <summary>
  /// Returns true only when a non-zero pointer was held, so a wrapper that is already cleared is
  /// not pooled twice. An owned reference is dropped through unreference() before the pointer is
  /// zeroed. Only this level's pointer is reset; the base keeps its value until
  /// ReconfigurePooledObject.
  /// </summary>
  public bool ClearObjectForPool() {
    bool hasOwnershipOfCppPointer = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        hasOwnershipOfCppPointer = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return hasOwnershipOfCppPointer;
  }

  /// <summary>
  /// Example: after safeCast the wrapper holds a pointer with swigCMemOwn false. ClearObjectForPool
  /// skips unreference, returns true, and the wrapper goes back to the pool. A second ReturnToPool
  /// finds a zero pointer and does nothing.
  /// </summary>
  public void ReturnToPool() {
    if ( ClearObjectForPool() ) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Retargets a pooled wrapper at a new native object. The ownership flag is set first, then both
  /// levels receive the new pointer through ReconfigureSwigPointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    this.swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  /// <summary>
  /// Creates and owns a new native controller built from data, then throws any exception the native
  /// constructor recorded.
  /// </summary>
  public ScrewController(ConstraintAngleBasedData data) : this(ixdedorSWIGPINVOKE.new_ScrewController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLead(double lead) {
    ixdedorSWIGPINVOKE.ScrewController_setLead(swigCPtr, lead);
  }

  public double getLead() {
    return ixdedorSWIGPINVOKE.ScrewController_getLead(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native cast of screwController fails. Otherwise it reuses a pooled
  /// wrapper with ownership false, so the cast result never releases the native object.
  /// </summary>
  public new static ScrewController safeCast(ElementaryConstraint screwController) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ScrewController_safeCast(ElementaryConstraint.getCPtr(screwController));
    ScrewController ret = null;
    if (cPtr != IntPtr.Zero)
    {
        ret = ixdedor.ScrewController.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret; 
  }

  /// <summary>
  /// storeLightData and restoreLightData both throw any exception the native side recorded while
  /// writing or reading the stream.
  /// </summary>
  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ScrewController_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ScrewController_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace ixdedor {
public class SeparationAngle : Angle {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in ScrewController, the base gets the upcast pointer and this level keeps cPtr.
  /// </summary>
  public SeparationAngle(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SeparationAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SeparationAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
		swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SeparationAngle_SWIGUpcast(cPtr));
	}

/// <summary>
/// Same order as ScrewController: this level drops its reference or throws for an owning
/// non-referenced object, then base.Dispose runs with the shared flag already cleared.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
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
  /// Unlike ScrewController.safeCast, this allocates a fresh non-owning wrapper with no pool; it
  /// returns null when the native cast yields zero.
  /// </summary>
  public static SeparationAngle safeCast(Angle angle) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.SeparationAngle_safeCast(Angle.getCPtr(angle));
    return (cPtr == IntPtr.Zero) ? null : new SeparationAngle(cPtr, false);
  }

  /// <summary>
  /// The axis crosses as its int value; the one-argument overload calls a separate native
  /// constructor that takes no initialAngle.
  /// </summary>
  public SeparationAngle(Angle.Axis axis, double initialAngle) : this(ixdedorSWIGPINVOKE.new_SeparationAngle__SWIG_0((int)axis, initialAngle), true) {
  }

  public SeparationAngle(Angle.Axis axis) : this(ixdedorSWIGPINVOKE.new_SeparationAngle__SWIG_1((int)axis), true) {
  }

  /// <summary>
  /// Forwards the attachment pair to the native transform and throws any exception recorded there.
  /// </summary>
  public override void transform(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.SeparationAngle_transform(swigCPtr, AttachmentPair.getCPtr(ap));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
namespace ixdedor {
/// <summary>
/// Root wrapper for the serialization and UUID calls. It has no native delete, so Dispose on an
/// owning, non-referenced wrapper ends in MethodAccessException.
/// </summary>
public class Serializable : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Serializable(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(Serializable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
    }
  ~Serializable() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.Serializable_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.Serializable_isFinished(swigCPtr);
  }

  /// <summary>
  /// The returned Uuid wrapper owns its native value, as in ScaleBoxFrictionModelRef.getUuid.
  /// </summary>
  public Uuid getUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.Serializable_getUuid(swigCPtr), true);
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.Serializable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.Serializable_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.Serializable_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.Serializable_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Static: the native call takes no object pointer, whereas getEnableUuidGeneration reads through
  /// this instance.
  /// </summary>
  public static void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.Serializable_setEnableUuidGeneration(flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.Serializable_getEnableUuidGeneration(swigCPtr);
  }

}
}
namespace ixdedor {
public class SerialTask : Task {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Task wrapper receives the upcast pointer; this level keeps cPtr for its own calls.
  /// </summary>
  public SerialTask(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SerialTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SerialTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
		swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SerialTask_SWIGUpcast(cPtr));
	}

/// <summary>
/// Releases or throws at this level, then hands over to base.Dispose, as the other derived wrappers
/// do.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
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
  /// The name is converted to UTF-8 bytes before it crosses to native code; any exception the
  /// native constructor recorded is thrown afterwards.
  /// </summary>
  public SerialTask(string name) : this(ixdedorSWIGPINVOKE.new_SerialTask__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// runCallback crosses as its raw pointer through getCPtr, so a null delegate wrapper becomes a
  /// zero pointer.
  /// </summary>
  public SerialTask(string name, SWIGTYPE_p_Job__Delegate runCallback) : this(ixdedorSWIGPINVOKE.new_SerialTask__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_Job__Delegate.getCPtr(runCallback)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the dispatch callback on the native task and throws any exception recorded by that
  /// call.
  /// </summary>
  public void setDispatch(SWIGTYPE_p_Job__Delegate dispatchCallback) {
    ixdedorSWIGPINVOKE.SerialTask_setDispatch(swigCPtr, SWIGTYPE_p_Job__Delegate.getCPtr(dispatchCallback));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getJob, getPreJob and getPostJob return null for a zero pointer and otherwise a wrapper that
  /// does not own the job.
  /// </summary>
  public SWIGTYPE_p_Job getJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.SerialTask_getJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
  }

  public override SWIGTYPE_p_ixdedor__Job getPreJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.SerialTask_getPreJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public override SWIGTYPE_p_ixdedor__Job getPostJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.SerialTask_getPostJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  /// <summary>
  /// A null thread goes over as a zero pointer through Thread.getCPtr.
  /// </summary>
  public override void setTargetThread(Thread thread) {
    ixdedorSWIGPINVOKE.SerialTask_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

}
}
namespace ixdedor {
public class Singleton : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Ownership is fixed at false whatever cMemoryOwn says, so neither Dispose branch acts unless a
  /// derived class sets swigCMemOwn.
  /// </summary>
  public Singleton(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = false;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(Singleton obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
    }
  ~Singleton() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  /// <summary>
  /// By value, LOWEST_PRIORITY (10000) &lt; DEFAULT_PRIORITY (1 &lt;&lt; 30 = 1073741824) &lt;
  /// HIGHEST_PRIORITY (int.MaxValue = 2147483647).
  /// </summary>
  public enum Priority {
    HIGHEST_PRIORITY = int.MaxValue,
    LOWEST_PRIORITY = 10000,
    DEFAULT_PRIORITY = 1 << 30
  }

  /// <summary>
  /// Virtual, so a derived wrapper can replace it; this version forwards to the native shutdown.
  /// </summary>
  public virtual void shutdown() {
    ixdedorSWIGPINVOKE.Singleton_shutdown(swigCPtr);
  }

  /// <summary>
  /// Returns a plain int rather than Priority, so values between the named ones come through
  /// unchanged.
  /// </summary>
  public int getPriority() {
    return ixdedorSWIGPINVOKE.Singleton_getPriority(swigCPtr);
  }

  /// <summary>
  /// The string comes straight back from the native call, with no wrapper to dispose.
  /// </summary>
  public virtual string getClassName() {
    return ixdedorSWIGPINVOKE.Singleton_getClassName(swigCPtr);
  }

}
}
namespace ixdedor {
public class Slack3ConstraintData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The ElementaryConstraintData base receives the upcast pointer, while this level keeps cPtr.
  /// </summary>
  public Slack3ConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Slack3ConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Slack3ConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
		swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Slack3ConstraintData_SWIGUpcast(cPtr));
	}

/// <summary>
/// This type does have a native delete, so an owned, non-referenced object is deleted here.
/// base.Dispose then sees the shared flag already cleared and does not release it again.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Slack3ConstraintData(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both constructors create and own a new native data object; the second builds it from an
  /// attachment pair.
  /// </summary>
  public Slack3ConstraintData() : this(ixdedorSWIGPINVOKE.new_Slack3ConstraintData__SWIG_0(), true) {
  }

  public Slack3ConstraintData(AttachmentPair ap) : this(ixdedorSWIGPINVOKE.new_Slack3ConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
  }

  /// <summary>
  /// The slack value is returned directly from the native getter; setSlack sends a Vec3 back the
  /// same way.
  /// </summary>
  public Vec3 getSlack() {
    return ixdedorSWIGPINVOKE.Slack3ConstraintData_getSlack(swigCPtr);
  }

  public void setSlack(Vec3 slack) {
    ixdedorSWIGPINVOKE.Slack3ConstraintData_setSlack(swigCPtr, slack);
  }

}
}
