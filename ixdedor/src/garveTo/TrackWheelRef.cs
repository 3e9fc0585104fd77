/*
 * Wraps a native reference-counted pointer to a TrackWheel so managed code can hold, copy, compare
 * and release it, and can reach the wheel's geometry, bodies, constraints and serialization data.
 * Each instance keeps a HandleRef to the native smart pointer and a flag that says whether
 * disposing must release it. Every method forwards swigCPtr to a garveToSWIGPINVOKE entry point.
 * Calls that can fail natively are followed by a SWIGPendingException check, so a recorded native
 * error is rethrown as a managed exception just after the call. Objects returned by accessors are
 * non-owning unless constructed with true.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;

/** \class TrackWheelRef
\brief Smart Pointer for reference counted TrackWheel
*/
public class TrackWheelRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each interop call, so the finalizer cannot release the pointer in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;

  /** Default constructor */
  public TrackWheelRef() : this(garveToSWIGPINVOKE.new_TrackWheelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// True when this wrapper must release the native smart pointer; Dispose clears it before
  /// releasing, so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass true only when this wrapper should release it, as the
  /// parameterless, TrackWheel and copy constructors do.
  /// </summary>
  public TrackWheelRef(IntPtr cPtr, bool cMemoryOwn) :base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer instead of a NullReferenceException, so null arguments
  /// reach the native side as null pointers.
  /// </summary>
  public static HandleRef getCPtr(TrackWheelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native pointer without releasing the old one and without touching swigCMemOwn, so
  /// the caller must settle ownership of both pointers.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path; it passes false, but Dispose(bool) releases the native pointer the same way
  /// whichever value it gets.
  /// </summary>
  ~TrackWheelRef() {
    Dispose(false);
  }

  /** Tell garbage collector that object is being finalized */
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so a concurrent Dispose and finalizer cannot both see swigCMemOwn as
  /// true. When the base reports isReferencedClass(), the pointer is released by dropping a
  /// reference through unreference(); otherwise delete_TrackWheelRef frees it. Non-owning wrappers
  /// and zero handles are left alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException avex) {
            // Trapping AccessViolationException because ~TrackWheelRef is called
            // after ObjectPool is disposed.
          }
        }
    } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackWheelRef(swigCPtr);
        }
      }
    }
  }

/** Constructor
       @param ptr
    */
  public TrackWheelRef(TrackWheel ptr) : this(garveToSWIGPINVOKE.new_TrackWheelRef__SWIG_1(TrackWheel.getCPtr(ptr)), true) {
  }

/** Copy constructor
       @param rp
    */
  public TrackWheelRef(TrackWheelRef rp) : this(garveToSWIGPINVOKE.new_TrackWheelRef__SWIG_2(TrackWheelRef.getCPtr(rp)), true) {
    // A native error raised during the copy is recorded instead of crossing the boundary, and it
    // is rethrown here once the wrapper exists.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/** Assigning another ref
        @param rp
        @return
    */
  public TrackWheelRef Assign(TrackWheelRef rp) {
    // The returned wrapper is built with false, so disposing it leaves the native result of the
    // assignment untouched.
    TrackWheelRef ret = new TrackWheelRef(garveToSWIGPINVOKE.TrackWheelRef_Assign__SWIG_0(swigCPtr, TrackWheelRef.getCPtr(rp)), false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Assigning from an object
        @param ptr
        @return
    */
  public TrackWheelRef Assign(TrackWheel ptr) {
    return new TrackWheelRef(garveToSWIGPINVOKE.TrackWheelRef_Assign__SWIG_1(swigCPtr, TrackWheel.getCPtr(ptr)), false);
  }

/** Returns true if this object is less than other

       @param rp
       @return
    */
  public bool LessThan(TrackWheelRef rp) {
    bool ret = garveToSWIGPINVOKE.TrackWheelRef_LessThan(swigCPtr, TrackWheelRef.getCPtr(rp));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Must be defined to provide access to the item pointed to by this smart reference
        @return
    */
  public TrackWheel __ref__() {
    // Unlike get(), this never maps a zero pointer to null; the TrackWheel it returns may hold a
    // zero handle.
    return new TrackWheel(garveToSWIGPINVOKE.TrackWheelRef___ref__(swigCPtr), false);
  }

/** Must be defined to provide access to the smart pointers this object

        @return
    */
  public TrackWheel __deref__() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef___deref__(swigCPtr);
    // A zero native pointer becomes null, so callers must null-check before using the wheel.
    return (cPtr == System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

/** Returns pointer to object or null if there is not object pointed to */
  public TrackWheel get() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_get(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

/** Returns true if get() == 0 */
  public bool Not() {
    return garveToSWIGPINVOKE.TrackWheelRef_Not(swigCPtr);
  }

/** Returns true if pointer is not 0, ie get() != 0 */
  public bool isValid() {
    return garveToSWIGPINVOKE.TrackWheelRef_isValid(swigCPtr);
  }

/** Return pointer and set local value to null */
  public TrackWheel release() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_release(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

  public void forceClear() {
    garveToSWIGPINVOKE.TrackWheelRef_forceClear(swigCPtr);
  }

  public void swap(TrackWheelRef rp) {
    garveToSWIGPINVOKE.TrackWheelRef_swap(swigCPtr, TrackWheelRef.getCPtr(rp));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec3Vector getControlPoints(double circleSegmentLength) {
    // This overload returns a new vector that this wrapper owns and frees on dispose; the next
    // overload fills a container the caller supplies and reports success as a bool.
    return new ixdedor.Vec3Vector(garveToSWIGPINVOKE.TrackWheelRef_getControlPoints__SWIG_0(swigCPtr, circleSegmentLength), true);
  }

  public bool getControlPoints(double circleSegmentLength, ixdedor.Vec3Vector container) {
    bool ret = garveToSWIGPINVOKE.TrackWheelRef_getControlPoints__SWIG_1(swigCPtr, circleSegmentLength, ixdedor.Vec3Vector.getCPtr(container));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasControlPoint(ixdedor.Vec3 point, double epsilon) {
    return garveToSWIGPINVOKE.TrackWheelRef_hasControlPoint__SWIG_0(swigCPtr, point, epsilon);
  }

  public bool hasControlPoint(ixdedor.Vec3 point) {
    return garveToSWIGPINVOKE.TrackWheelRef_hasControlPoint__SWIG_1(swigCPtr, point);
  }

  public TrackWheel.Model getModel() {
    // The native int is cast straight to TrackWheel.Model; a value outside the enum's members
    // still casts without error.
    return (TrackWheel.Model)garveToSWIGPINVOKE.TrackWheelRef_getModel(swigCPtr);
  }

  public void setEnableProperty(TrackWheel.Property property, bool enable) {
    // The property is passed as its underlying int value.
    garveToSWIGPINVOKE.TrackWheelRef_setEnableProperty(swigCPtr, (int)property, enable);
  }

  public bool getEnableProperty(TrackWheel.Property property) {
    return garveToSWIGPINVOKE.TrackWheelRef_getEnableProperty(swigCPtr, (int)property);
  }

  public ixdedor.MergedBody getMergedBody() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getMergedBody(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  /// <summary>
  /// The simulation is passed as its native pointer, which is zero when simulation is null. The
  /// returned MergedBody is non-owning and may be null.
  /// </summary>
  public ixdedor.MergedBody getOrCreateMergedBody(ixdedorSDK.Simulation simulation) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getOrCreateMergedBody(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  public ixdedor.UIntVector findMergedNodesIndices() {
    // The UIntVector is created with true, so it frees its native storage when disposed.
    return new ixdedor.UIntVector(garveToSWIGPINVOKE.TrackWheelRef_findMergedNodesIndices(swigCPtr), true);
  }

  public TrackWheel fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_fromSerializable(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    return (cPtr == System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_asSerializable(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The Uuid wrapper owns its native value, unlike the non-owning pointers returned by getters
    // such as getRigidBody.
    return new ixdedor.Uuid(garveToSWIGPINVOKE.TrackWheelRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return garveToSWIGPINVOKE.TrackWheelRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    string ret = garveToSWIGPINVOKE.TrackWheelRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    garveToSWIGPINVOKE.TrackWheelRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    garveToSWIGPINVOKE.TrackWheelRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return garveToSWIGPINVOKE.TrackWheelRef_getEnableSerialization(swigCPtr);
  }

  public double getRadius() {
    return garveToSWIGPINVOKE.TrackWheelRef_getRadius(swigCPtr);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getRigidBody(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.Frame getLocalFrame() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getLocalFrame(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return garveToSWIGPINVOKE.TrackWheelRef_getTransform(swigCPtr);
  }

  public ixdedor.Vec3 getCenterPosition() {
    return garveToSWIGPINVOKE.TrackWheelRef_getCenterPosition(swigCPtr);
  }

  public ixdedor.Vec3 getRotationAxis() {
    return garveToSWIGPINVOKE.TrackWheelRef_getRotationAxis(swigCPtr);
  }

  public ixdedor.Vec3 getUpAxis() {
    return garveToSWIGPINVOKE.TrackWheelRef_getUpAxis(swigCPtr);
  }

  public ixdedor.Hinge attachHinge(string name, ixdedor.RigidBody other, double wheelCenterOffset) {
    // The name is passed as UTF-8 bytes. A non-zero result is not wrapped with new: a Hinge is
    // taken from the Hinge object pool and re-pointed at the native object without ownership, so
    // disposing it does not free the hinge.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_attachHinge(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.RigidBody.getCPtr(other), wheelCenterOffset);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Hinge ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
       ret = ixdedor.Hinge.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint() {
    // Uses the same pooled, non-owning wrapping as attachHinge, and a zero pointer yields null.
    // This overload does no pending-exception check.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getConstraint__SWIG_0(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
       ret = ixdedor.Constraint.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint(string name) {
    // Looks the constraint up by a name passed as UTF-8. Unlike the parameterless overload, it
    // checks for a pending native exception before wrapping.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRef_getConstraint__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
       ret = ixdedor.Constraint.GetObjectPool().GetItem();
       ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void reference(System.IntPtr ptr) {
    garveToSWIGPINVOKE.TrackWheelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    garveToSWIGPINVOKE.TrackWheelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    garveToSWIGPINVOKE.TrackWheelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload for owning wrappers of referenced classes, so a manual call before
  /// Dispose means two calls for one wrapper.
  /// </summary>
  public void unreference() {
    garveToSWIGPINVOKE.TrackWheelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return garveToSWIGPINVOKE.TrackWheelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    garveToSWIGPINVOKE.TrackWheelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return garveToSWIGPINVOKE.TrackWheelRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    garveToSWIGPINVOKE.TrackWheelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return garveToSWIGPINVOKE.TrackWheelRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
