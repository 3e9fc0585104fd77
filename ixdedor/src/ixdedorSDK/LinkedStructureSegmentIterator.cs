/*
 * Wraps a native iterator over the segments of a linked structure, giving stepping, comparison,
 * distance and per-segment queries through P/Invoke. Iterators start at the begin or end of a
 * LinkedSegmentRefContainer, at an index, at a segment, or from another iterator. Whether a
 * returned wrapper owns its native object depends on the method: inc, dec and Assign return
 * non-owning wrappers, while Plus, Minus, next, prev, incremented and the constructors return
 * owned ones. Only owned wrappers release their native object on disposal. Calls that take another
 * iterator or a container rethrow any exception the native side left pending.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class LinkedStructureSegmentIterator : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// The base constructor receives only false, so this field and the ownership flag below carry all
  /// native state for this wrapper.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Shadows the base ownership flag; Dispose clears it before releasing, so the native object is
  /// freed at most once.
  /// </summary>
  protected new bool swigCMemOwn;

  public LinkedStructureSegmentIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinkedStructureSegmentIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~LinkedStructureSegmentIterator() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, reference-counted objects are unreferenced and other owned objects are deleted
  /// natively. Clearing swigCMemOwn first turns any later call, such as a finalizer run, into a
  /// no-op, and non-owning wrappers never touch the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSDKSWIGPINVOKE.delete_LinkedStructureSegmentIterator(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Both endpoints are owned iterators built from the native results, followed by a rethrow of any
  /// pending native exception.
  /// </summary>
  public static LinkedStructureSegmentIterator begin(LinkedSegmentRefContainer segments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_begin(LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LinkedStructureSegmentIterator end(LinkedSegmentRefContainer segments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_end(LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form of stepping: takes the starting iterator and a segment count, and returns a newly
  /// owned iterator.
  /// </summary>
  public static LinkedStructureSegmentIterator incremented(LinkedStructureSegmentIterator it, ulong numSegments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_incremented(LinkedStructureSegmentIterator.getCPtr(it), numSegments), true);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructureSegmentIterator() : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an iterator at a given index over a container; boundaryless is passed through as given
  /// and is reported later by isBoundaryless.
  /// </summary>
  public LinkedStructureSegmentIterator(ulong index, bool boundaryless, LinkedSegmentRefContainer segments) : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_1(index, boundaryless, LinkedSegmentRefContainer.getCPtr(segments)), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinkedStructureSegmentIterator(LinkedSegment segment) : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_2(LinkedSegment.getCPtr(segment)), true) {
  }

  /// <summary>
  /// Creates a new owned native iterator from other, so the result and other are disposed
  /// separately.
  /// </summary>
  public LinkedStructureSegmentIterator(LinkedStructureSegmentIterator other) : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_3(LinkedStructureSegmentIterator.getCPtr(other)), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is non-owning, so disposing it leaves the native iterator alone.
  /// </summary>
  public LinkedStructureSegmentIterator Assign(LinkedStructureSegmentIterator other) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Assign(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other)), false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EqualWith and NotEqualWith return the native comparison results; a null other is passed as a
  /// zero pointer.
  /// </summary>
  public bool EqualWith(LinkedStructureSegmentIterator other) {
    bool ret = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_EqualWith(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(LinkedStructureSegmentIterator other) {
    bool ret = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_NotEqualWith(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plus and the count form of Minus return owned iterators, which callers should dispose when
  /// done.
  /// </summary>
  public LinkedStructureSegmentIterator Plus(ulong numSegments) {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Plus(swigCPtr, numSegments), true);
  }

  public LinkedStructureSegmentIterator Minus(ulong numSegments) {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Minus__SWIG_0(swigCPtr, numSegments), true);
  }

  /// <summary>
  /// This overload returns a count rather than an iterator: the native distance between this
  /// iterator and other.
  /// </summary>
  public ulong Minus(LinkedStructureSegmentIterator other) {
    ulong ret = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Minus__SWIG_1(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get each return a non-owning segment wrapper, or null when the native
  /// side gives a zero pointer.
  /// </summary>
  public LinkedSegment __ref__() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator___ref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
  }

  public LinkedSegment __deref__() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
  }

  public LinkedSegment get() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
  }

  /// <summary>
  /// inc and dec wrap their native result without ownership, whereas next and prev below return
  /// owned iterators.
  /// </summary>
  public LinkedStructureSegmentIterator inc() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_inc(swigCPtr), false);
  }

  public LinkedStructureSegmentIterator dec() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_dec(swigCPtr), false);
  }

  public LinkedStructureSegmentIterator next() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_next(swigCPtr), true);
  }

  public LinkedStructureSegmentIterator prev() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_prev(swigCPtr), true);
  }

  public bool equals(LinkedStructureSegmentIterator other) {
    bool ret = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_equals(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong index() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_index(swigCPtr);
  }

  /// <summary>
  /// Both index searches take a start index and return whatever index the native side computes;
  /// this wrapper adds no bounds check.
  /// </summary>
  public ulong findNextIndex(ulong index) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_findNextIndex(swigCPtr, index);
  }

  public ulong findPrevIndex(ulong index) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_findPrevIndex(swigCPtr, index);
  }

  public bool isBoundaryless() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isBoundaryless(swigCPtr);
  }

  public bool isEnd() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isEnd(swigCPtr);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  /// <summary>
  /// Instead of allocating, takes a Constraint wrapper from the shared object pool and points it at
  /// the native object without ownership; a zero pointer skips the pool and gives null.
  /// </summary>
  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Vec3 getHalfExtents() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getHalfExtents(swigCPtr);
  }

  public double getLength() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getLength(swigCPtr);
  }

  public double getCurrentLength() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getCurrentLength(swigCPtr);
  }

  public ixdedor.Vec3 getBeginPosition() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getBeginPosition(swigCPtr);
  }

  public ixdedor.Vec3 getEndPosition() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEndPosition(swigCPtr);
  }

  public ixdedor.Vec3 getCenterPosition() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getCenterPosition(swigCPtr);
  }

  public ixdedor.Vec3 getDirection() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getDirection(swigCPtr);
  }

  public ulong getIndex() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getIndex(swigCPtr);
  }

  public LinkedStructure getLinkedStructure() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getLinkedStructure(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedStructure(cPtr, false);
  }

  /// <summary>
  /// The reference and unreference pairs adjust the native reference count directly; Dispose calls
  /// the no-argument unreference when the object is reference counted.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isFinished(swigCPtr);
  }

  /// <summary>
  /// The returned Uuid owns its native object and must be disposed separately from this iterator.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// A pending native exception raised while storing the id is rethrown here.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The serialization and uuid-generation flags are plain setter and getter pairs on the native
  /// object.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEnableUuidGeneration(swigCPtr);
  }
}
}
