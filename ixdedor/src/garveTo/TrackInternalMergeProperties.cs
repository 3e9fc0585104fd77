/*
 * Holds track merge settings in a native object and exposes them through a managed class. Every
 * getter and setter forwards to garveToSWIGPINVOKE with the stored handle, so the values live only
 * on the native side and nothing is cached here. Construction either allocates a new native object
 * and owns it, or wraps an existing pointer with the ownership flag the caller passes. Disposal,
 * whether explicit or by finalizer, releases an owned native object at most once, through
 * unreference() or the native delete depending on isReferencedClass(). The ContactReduction enum
 * crosses the boundary as an int.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;

public class TrackInternalMergeProperties : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native handle; HandleRef keeps this wrapper reachable for the length of any P/Invoke call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; it is cleared before the release so a
  /// later Dispose or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;

  public TrackInternalMergeProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackInternalMergeProperties obj) {
    // A null wrapper maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle only; it neither changes swigCMemOwn nor releases the object previously
  /// pointed to.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path: releases owned native memory when Dispose was never called.
  /// </summary>
  ~TrackInternalMergeProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Run after the release so the finalizer does not call Dispose(false) a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent calls from both seeing swigCMemOwn true and releasing the same
    // object twice.
    lock(this) {
      // Referenced objects are handed back with unreference() instead of being deleted; wrappers
      // that do not own their object, or that hold a zero handle, skip both branches.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        garveToSWIGPINVOKE.delete_TrackInternalMergeProperties(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it (cMemoryOwn true), so Dispose will
  /// release it.
  /// </summary>
  public TrackInternalMergeProperties() : this(garveToSWIGPINVOKE.new_TrackInternalMergeProperties(), true) {
  }

  public void setEnableMerge(bool enable) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setEnableMerge(swigCPtr, enable);
  }

  public bool getEnableMerge() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getEnableMerge(swigCPtr);
  }

  public void setNumNodesPerMergeSegment(ulong numNodesPerMergeSegment) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setNumNodesPerMergeSegment(swigCPtr, numNodesPerMergeSegment);
  }

  public ulong getNumNodesPerMergeSegment() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getNumNodesPerMergeSegment(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as its int value, for example MODERATE as 2; getContactReduction casts the
  /// returned int back the same way.
  /// </summary>
  public void setContactReduction(TrackInternalMergeProperties.ContactReduction contactReductionLevel) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setContactReduction(swigCPtr, (int)contactReductionLevel);
  }

  public TrackInternalMergeProperties.ContactReduction getContactReduction() {
    return (TrackInternalMergeProperties.ContactReduction)garveToSWIGPINVOKE.TrackInternalMergeProperties_getContactReduction(swigCPtr);
  }

  public bool getEnableContactReduction() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getEnableContactReduction(swigCPtr);
  }

  public ulong getContactReductionBinResolution() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getContactReductionBinResolution(swigCPtr);
  }

  public void setEnableLockToReachMergeCondition(bool enable) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setEnableLockToReachMergeCondition(swigCPtr, enable);
  }

  public bool getEnableLockToReachMergeCondition() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getEnableLockToReachMergeCondition(swigCPtr);
  }

  public void setLockToReachMergeConditionCompliance(double compliance) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setLockToReachMergeConditionCompliance(swigCPtr, compliance);
  }

  public double getLockToReachMergeConditionCompliance() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getLockToReachMergeConditionCompliance(swigCPtr);
  }

  public void setLockToReachMergeConditionDamping(double damping) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setLockToReachMergeConditionDamping(swigCPtr, damping);
  }

  public double getLockToReachMergeConditionDamping() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getLockToReachMergeConditionDamping(swigCPtr);
  }

  public void setMaxAngleMergeCondition(double maxAngleToMerge) {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_setMaxAngleMergeCondition(swigCPtr, maxAngleToMerge);
  }

  public double getMaxAngleMergeCondition() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getMaxAngleMergeCondition(swigCPtr);
  }

  public void resetToDefault() {
    garveToSWIGPINVOKE.TrackInternalMergeProperties_resetToDefault(swigCPtr);
  }

  public bool getAndResetSplitRelatedDataDirtyFlag() {
    return garveToSWIGPINVOKE.TrackInternalMergeProperties_getAndResetSplitRelatedDataDirtyFlag(swigCPtr);
  }

  /// <summary>
  /// Values run from 0 to 3 in declared order, and those ints are what cross to native code, so
  /// reordering the members changes what is sent.
  /// </summary>
  public enum ContactReduction {
    NONE,
    MINIMAL,
    MODERATE,
    AGGRESSIVE
  }
}
}
