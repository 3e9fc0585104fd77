/*
 * Wraps a native track-node iterator so managed code can walk, compare and query the nodes of a
 * segment container. Every member forwards to a garveToSWIGPINVOKE entry point with the handle
 * held in swigCPtr. swigCMemOwn records whether disposing this wrapper must release the native
 * object. Static begin and end give the bounds for a LinkedSegmentRefContainer, and the instance
 * methods step, offset and compare positions or read the geometry, bodies and track of the current
 * node. Results that are new native iterators come back as owning wrappers, while node, body and
 * in-place step results are non-owning, so disposing them releases nothing.
 */
namespace garveTo {

using global::System;
using global::System.Runtime.InteropServices;

public class TrackNodeIterator : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each native call that uses it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native iterator; Dispose clears it so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is; cMemoryOwn alone decides whether Dispose later
  /// releases it.
  /// </summary>
  public TrackNodeIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeIterator obj) {
    // A null wrapper maps to a zero pointer, which is what the native side receives whenever null
    // is passed as a TrackNodeIterator argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Swaps in a new native pointer without releasing the old one or touching swigCMemOwn, so
    // ownership of both pointers is left to the caller's own bookkeeping.
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TrackNodeIterator() {
    // Runs only when Dispose was never called, since Dispose suppresses finalization; disposing is
    // false on this path.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, which would otherwise run Dispose(false) again later for an already
    // released wrapper.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose and the finalizer on the same wrapper; referenced
    // classes release through the parameterless unreference(), all others are deleted through the
    // native delete entry point.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release call, so a repeated Dispose finds nothing left
          // to release even if unreference throws.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // locking of a managed object may have been unlocked by the CLR before calling Dispose
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackNodeIterator(swigCPtr);
        }
      }
    }
  }

  public static TrackNodeIterator begin(global::ixdedorSDK.LinkedSegmentRefContainer segments) {
    // The returned wrapper owns its native iterator; if a pending native exception is rethrown,
    // the already built wrapper is left for its finalizer to release.
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_begin(global::ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TrackNodeIterator end(global::ixdedorSDK.LinkedSegmentRefContainer segments) {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_end(global::ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separate owning wrapper for the result; a null it reaches the native side as a zero
  /// pointer.
  /// </summary>
  public static TrackNodeIterator incremented(TrackNodeIterator it, ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_incremented(TrackNodeIterator.getCPtr(it), numSegments), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a default native iterator that this wrapper owns.
  /// </summary>
  public TrackNodeIterator() : this(garveToSWIGPINVOKE.new_TrackNodeIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native iterator at index within segments, passing boundaryless straight through; any
  /// native exception raised by the constructor is rethrown before the object is returned.
  /// </summary>
  public TrackNodeIterator(ulong index, bool boundaryless, global::ixdedorSDK.LinkedSegmentRefContainer segments) : this(garveToSWIGPINVOKE.new_TrackNodeIterator__SWIG_1(index, boundaryless, global::ixdedorSDK.LinkedSegmentRefContainer.getCPtr(segments)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeIterator(TrackNode segment) : this(garveToSWIGPINVOKE.new_TrackNodeIterator__SWIG_2(TrackNode.getCPtr(segment)), true) {
  }

  /// <summary>
  /// The copy made by the native side is owned by the new wrapper, independent of how other was
  /// created.
  /// </summary>
  public TrackNodeIterator(TrackNodeIterator other) : this(garveToSWIGPINVOKE.new_TrackNodeIterator__SWIG_3(getCPtr(other)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeIterator Assign(TrackNodeIterator other) {
    // The result is built with cMemoryOwn false: it refers to a native iterator it does not own,
    // so disposing it releases nothing.
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_Assign(swigCPtr, getCPtr(other)), false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(TrackNodeIterator other) {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_EqualWith(swigCPtr, getCPtr(other));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(TrackNodeIterator other) {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_NotEqualWith(swigCPtr, getCPtr(other));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plus and the ulong overload of Minus return owning wrappers for newly created native
  /// iterators.
  /// </summary>
  public TrackNodeIterator Plus(ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_Plus(swigCPtr, numSegments), true);
    return ret;
  }

  public TrackNodeIterator Minus(ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_Minus__SWIG_0(swigCPtr, numSegments), true);
    return ret;
  }

  /// <summary>
  /// This overload returns a ulong count between two iterators rather than a new iterator; C# picks
  /// the overload from the argument type alone.
  /// </summary>
  public ulong Minus(TrackNodeIterator other) {
    ulong ret = garveToSWIGPINVOKE.TrackNodeIterator_Minus__SWIG_1(swigCPtr, getCPtr(other));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get each wrap the native node pointer without ownership and return null
  /// when the native side yields a zero pointer.
  /// </summary>
  public TrackNode __ref__() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator___ref__(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  public TrackNode __deref__() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator___deref__(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  public TrackNode get() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_get(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  /// <summary>
  /// inc and dec return non-owning wrappers, unlike next and prev; disposing an inc or dec result
  /// releases nothing.
  /// </summary>
  public TrackNodeIterator inc() {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_inc(swigCPtr), false);
    return ret;
  }

  public TrackNodeIterator dec() {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_dec(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// next and prev wrap newly created native iterators with ownership, so each result needs its own
  /// disposal.
  /// </summary>
  public TrackNodeIterator next() {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_next(swigCPtr), true);
    return ret;
  }

  public TrackNodeIterator prev() {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeIterator_prev(swigCPtr), true);
    return ret;
  }

  public bool equals(TrackNodeIterator other) {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_equals(swigCPtr, getCPtr(other));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong index() {
    ulong ret = garveToSWIGPINVOKE.TrackNodeIterator_index(swigCPtr);
    return ret;
  }

  public ulong findNextIndex(ulong index) {
    ulong ret = garveToSWIGPINVOKE.TrackNodeIterator_findNextIndex(swigCPtr, index);
    return ret;
  }

  public ulong findPrevIndex(ulong index) {
    ulong ret = garveToSWIGPINVOKE.TrackNodeIterator_findPrevIndex(swigCPtr, index);
    return ret;
  }

  public bool isBoundaryless() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_isBoundaryless(swigCPtr);
    return ret;
  }

  public bool isEnd() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_isEnd(swigCPtr);
    return ret;
  }

  public double getWidth() {
    double ret = garveToSWIGPINVOKE.TrackNodeIterator_getWidth(swigCPtr);
    return ret;
  }

  public double getThickness() {
    double ret = garveToSWIGPINVOKE.TrackNodeIterator_getThickness(swigCPtr);
    return ret;
  }

  public global::ixdedor.Vec3 getRotationAxis() {
    // The Vec3 comes back by value from the native call, with no wrapper or ownership involved.
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getRotationAxis(swigCPtr);
    return ret;
  }

  public global::ixdedor.MergedBody getMergedBody() {
    // The MergedBody, Track, RigidBody and LinkedStructure getters all wrap without ownership and
    // map a zero pointer to null.
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_getMergedBody(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new global::ixdedor.MergedBody(cPtr, false);
  }

  public bool isMergedWithWheel() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_isMergedWithWheel(swigCPtr);
    return ret;
  }

  public Track getTrack() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_getTrack(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Track(cPtr, false);
  }

  public global::ixdedor.RigidBody getRigidBody() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_getRigidBody(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new global::ixdedor.RigidBody(cPtr, false);
  }

  public global::ixdedor.Constraint getConstraint() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_getConstraint(swigCPtr);
    // Instead of allocating, takes a recycled Constraint from its object pool and points it at the
    // native constraint without ownership; a zero pointer yields null and nothing is taken from
    // the pool.
    global::ixdedor.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedor.Constraint.GetObjectPool().GetItem();
    if (cPtr != global::System.IntPtr.Zero)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public global::ixdedor.Vec3 getHalfExtents() {
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getHalfExtents(swigCPtr);
    return ret;
  }

  public double getLength() {
    double ret = garveToSWIGPINVOKE.TrackNodeIterator_getLength(swigCPtr);
    return ret;
  }

  public double getCurrentLength() {
    double ret = garveToSWIGPINVOKE.TrackNodeIterator_getCurrentLength(swigCPtr);
    return ret;
  }

  public global::ixdedor.Vec3 getBeginPosition() {
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getBeginPosition(swigCPtr);
    return ret;
  }

  public global::ixdedor.Vec3 getEndPosition() {
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getEndPosition(swigCPtr);
    return ret;
  }

  public global::ixdedor.Vec3 getCenterPosition() {
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getCenterPosition(swigCPtr);
    return ret;
  }

  public global::ixdedor.Vec3 getDirection() {
    global::ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackNodeIterator_getDirection(swigCPtr);
    return ret;
  }

  public ulong getIndex() {
    ulong ret = garveToSWIGPINVOKE.TrackNodeIterator_getIndex(swigCPtr);
    return ret;
  }

  public global::ixdedorSDK.LinkedStructure getLinkedStructure() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeIterator_getLinkedStructure(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new global::ixdedorSDK.LinkedStructure(cPtr, false);
  }

  /// <summary>
  /// The parameterless unreference is the overload Dispose calls when isReferencedClass() is true.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    garveToSWIGPINVOKE.TrackNodeIterator_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    garveToSWIGPINVOKE.TrackNodeIterator_reference__SWIG_1(swigCPtr);
  }

  public void unreference(global::System.IntPtr ptr) {
    garveToSWIGPINVOKE.TrackNodeIterator_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    garveToSWIGPINVOKE.TrackNodeIterator_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = garveToSWIGPINVOKE.TrackNodeIterator_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    garveToSWIGPINVOKE.TrackNodeIterator_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_isFinished(swigCPtr);
    return ret;
  }

  public global::ixdedor.Uuid getUuid() {
    // Unlike the node and body getters, the Uuid wrapper is constructed with its ownership flag
    // set.
    global::ixdedor.Uuid ret = new global::ixdedor.Uuid(garveToSWIGPINVOKE.TrackNodeIterator_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(global::ixdedor.Uuid uuid) {
    // A native exception raised while setting the Uuid is rethrown here.
    garveToSWIGPINVOKE.TrackNodeIterator_setUuid(swigCPtr, global::ixdedor.Uuid.getCPtr(uuid));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableSerialization(bool flag) {
    garveToSWIGPINVOKE.TrackNodeIterator_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    garveToSWIGPINVOKE.TrackNodeIterator_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = garveToSWIGPINVOKE.TrackNodeIterator_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
