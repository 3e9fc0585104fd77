/*
 * Wraps a native handle to a simulation controller so managed code can drive it. Each method
 * passes the stored native pointer, plus any arguments, to a matching entry point on
 * ixdedorSDKSWIGPINVOKE and returns the result. Strings cross as UTF-8 byte arrays in both
 * directions. Calls that take strings or other wrappers check the pending-exception flag right
 * after the native call and rethrow what was stored. Returned SimulationController, Simulation and
 * Journal pointers are wrapped without ownership. Disposal either calls unreference or deletes the
 * native object, and does so at most once per wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

public class SimulationControllerRef : ixdedor.CSBase, System.IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper so the wrapper stays reachable while a native call
  /// using it runs; every forwarding method passes it first.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so later Dispose or finalizer runs skip the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases cPtr. Wrappers built by Assign, __ref__, get,
  /// release and the other getters pass false, so disposing them never frees what they point at.
  /// </summary>
  public SimulationControllerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a handle to address zero, so overloads such as swap or Assign can
  /// forward a null argument without a managed null check.
  /// </summary>
  public static HandleRef getCPtr(SimulationControllerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the address: swigCMemOwn is left as it was, so the new address inherits the old
  /// ownership decision.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The disposing flag is not read in the body, so finalization releases the native object the
  /// same way an explicit Dispose does.
  /// </summary>
  ~SimulationControllerRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called only after the release so the finalizer is skipped once Dispose has run.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Locking on the instance keeps an explicit Dispose and another Dispose call from releasing
    // the same native object concurrently.
    lock(this) {
      // isReferencedClass picks the release path: unreference for referenced classes, the delete
      // entry point otherwise; both paths require ownership and a nonzero address.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so if unreference throws, a later Dispose does not try
          // again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Attempt to unreference g_nullptr
          }
        }
      }
    else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Same ordering as the referenced path: ownership is dropped first, so the delete call can
        // run at most once.
        swigCMemOwn = false;
        ixdedorSDKSWIGPINVOKE.delete_SimulationControllerRef(swigCPtr);
        }
        }
    }
  }

  /// <summary>
  /// Creates a fresh native reference that this wrapper owns and will release on Dispose.
  /// </summary>
  public SimulationControllerRef() : this(ixdedorSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native reference around the given controller; ptr keeps its own ownership
  /// flag, so disposing one wrapper does not touch the other's flag.
  /// </summary>
  public SimulationControllerRef(SimulationController ptr) : this(ixdedorSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_1(SimulationController.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds an owned native copy of rp's reference. A null rp is forwarded as address zero, and any
  /// error raised natively surfaces as the pending exception thrown here.
  /// </summary>
  public SimulationControllerRef(SimulationControllerRef rp) : this(ixdedorSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_2(SimulationControllerRef.getCPtr(rp)), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimulationControllerRef Assign(SimulationControllerRef rp) {
    // The returned wrapper is non-owning and points at whatever address the native assign returns;
    // this object's own swigCPtr and ownership stay as they were on the managed side.
    SimulationControllerRef ret = new SimulationControllerRef(ixdedorSDKSWIGPINVOKE.SimulationControllerRef_Assign__SWIG_0(swigCPtr, SimulationControllerRef.getCPtr(rp)), false);if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the reference overload, this one does not check for a pending exception after the
  /// native call.
  /// </summary>
  public SimulationControllerRef Assign(SimulationController ptr) {
    return new SimulationControllerRef(ixdedorSDKSWIGPINVOKE.SimulationControllerRef_Assign__SWIG_1(swigCPtr, SimulationController.getCPtr(ptr)), false);
  }

  /// <summary>
  /// The result comes entirely from the native comparison; rp may be null, which is passed as
  /// address zero.
  /// </summary>
  public bool LessThan(SimulationControllerRef rp) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_LessThan(swigCPtr, SimulationControllerRef.getCPtr(rp));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationController __ref__() {
    // Unlike __deref__ and get, a zero address is not mapped to null here, so the caller may
    // receive a wrapper around address zero.
    return new SimulationController(ixdedorSDKSWIGPINVOKE.SimulationControllerRef___ref__(swigCPtr), false);
  }

  public SimulationController __deref__() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationControllerRef___deref__(swigCPtr);
    // A zero address becomes null, so callers must null-check before using the controller.
    return (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
  }

  public SimulationController get() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
  }

  public bool Not() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned controller is wrapped with ownership false, so nothing on the managed side will
  /// free it through this wrapper.
  /// </summary>
  public SimulationController release() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
  }

  public void forceClear() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Both sides are exchanged natively; the managed HandleRef fields of this object and rp are not
  /// changed.
  /// </summary>
  public void swap(SimulationControllerRef rp) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_swap(swigCPtr, SimulationControllerRef.getCPtr(rp));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
  }

  public ixdedor.Journal getJournal() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getJournal__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Journal(cPtr, false);
  }

  public void clearSimulation() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_clearSimulation(swigCPtr);
  }

  public void runLoop() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_runLoop(swigCPtr);
  }

  public void stopRunLoop() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_stopRunLoop(swigCPtr);
  }

  public void startRunLoopThread() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_startRunLoopThread(swigCPtr);
  }

  /// <summary>
  /// The overloads map to separate native entry points, so the parameterless form's default lives
  /// on the native side, not here.
  /// </summary>
  public void play(bool wasTemporarilyPaused) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_play__SWIG_0(swigCPtr, wasTemporarilyPaused);
  }

  public void play() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_play__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// As with play, the parameterless overload uses its own native entry point rather than passing a
  /// managed default.
  /// </summary>
  public void pause(bool isTemporarilyPaused) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_pause__SWIG_0(swigCPtr, isTemporarilyPaused);
  }

  public void pause() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_pause__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The asynchronous flag goes to the native call unchanged; the parameterless overload has its
  /// own entry point.
  /// </summary>
  public void singleStep(bool asynchronous) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_singleStep__SWIG_0(swigCPtr, asynchronous);
  }

  public void singleStep() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_singleStep__SWIG_1(swigCPtr);
  }

  public void setRepeat(bool repeat) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setRepeat(swigCPtr, repeat);
  }

  public bool getRepeat() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getRepeat(swigCPtr);
  }

  public void setRealTimeSync(bool realTime) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setRealTimeSync(swigCPtr, realTime);
  }

  public bool getRealTimeSync() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getRealTimeSync(swigCPtr);
  }

  public void setFrameStride(ulong stride) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setFrameStride(swigCPtr, stride);
  }

  /// <summary>
  /// Each overload calls a distinct native entry point. Only the parameterless one skips the
  /// pending-exception check, since it passes no strings.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), loadScene, attach);if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), loadScene);if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments cross and no pending exception is checked; the result is returned directly from
  /// the native call.
  /// </summary>
  public bool openJournal() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_4(swigCPtr);
  }

  public bool sanityCheck() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_sanityCheck(swigCPtr);
  }

  public void attach() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_attach(swigCPtr);
  }

  /// <summary>
  /// Both key and value are converted to UTF-8 before the call; a native error is rethrown after
  /// the call instead of returning a result.
  /// </summary>
  public bool recordExtraData(string key, string value) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_recordExtraData(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(key), ixdedor.ixdedorSWIG.StringToUtf8Bytes(value));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string retrieveExtraData(string key) {
    // The UTF-8 result is converted to a string before the pending-exception check, so the
    // conversion runs even when the call then throws.
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.SimulationControllerRef_retrieveExtraData(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(key)));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame index is passed through as an unsigned 64-bit value; the bool result comes straight
  /// from the native side.
  /// </summary>
  public bool truncate(ulong firstFrameToRemove) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_truncate(swigCPtr, firstFrameToRemove);
  }

  public void setSaveSceneToDisk(bool flag) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getSaveSceneToDisk(swigCPtr);
  }

  public void signalSceneChanged() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_signalSceneChanged(swigCPtr);
  }

  public bool checkAndResetPlotSavedState() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_checkAndResetPlotSavedState(swigCPtr);
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  public bool getEnableSimulationStatisticsListener() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getEnableSimulationStatisticsListener(swigCPtr);
  }

  /// <summary>
  /// sessionNames is passed by native address, so the managed vector object itself is not replaced;
  /// a null vector is passed as address zero.
  /// </summary>
  public bool listSessions(ixdedor.NameVector sessionNames) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_listSessions(swigCPtr, ixdedor.NameVector.getCPtr(sessionNames));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCurrentSessionName() {
    // Unlike retrieveExtraData, no pending-exception check follows this conversion.
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getCurrentSessionName(swigCPtr));
    return ret;
  }

  public bool deleteSessionFromDisk(string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_deleteSessionFromDisk(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads drop trailing string arguments from the right, each to its own native
  /// entry point, and each rethrows a pending native error.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument order is sessionName first, then journalConfiguration, the reverse of
  /// startRecording's leading parameter.
  /// </summary>
  public bool resumeRecording(string sessionName, string journalConfiguration) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_resumeRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads drop the trailing flags from the right; omitted values are supplied by separate
  /// native entry points, not by this class.
  /// </summary>
  public bool stopRecording(bool resetScene, bool blocking) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_0(swigCPtr, resetScene, blocking);
  }

  public bool stopRecording(bool resetScene) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_1(swigCPtr, resetScene);
  }

  public bool stopRecording() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_2(swigCPtr);
  }

  public bool startTrack() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_startTrack(swigCPtr);
  }

  public bool stopTrack() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_stopTrack(swigCPtr);
  }

  public bool isTrackRunning() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_isTrackRunning(swigCPtr);
  }

  public bool isRecording() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_isRecording(swigCPtr);
  }

  public bool isRunning() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_isRunning(swigCPtr);
  }

  public bool renameRecording(string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_renameRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double from the native call, separate from getJournalFrequency; the value is not
  /// stored on the managed side.
  /// </summary>
  public double setJournalFrequency(double freq) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setJournalFrequency(swigCPtr, freq);
  }

  public double getJournalFrequency() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getJournalFrequency(swigCPtr);
  }

  /// <summary>
  /// Unsigned 64-bit results like this one and the frame counts below are returned as the native
  /// side reports them, with no conversion.
  /// </summary>
  public ulong getJournalStride() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getJournalStride(swigCPtr);
  }

  public ulong getAccumulatedNumFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getAccumulatedNumFrames(swigCPtr);
  }

  public ulong getNumQueuedFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getNumQueuedFrames(swigCPtr);
  }

  public ulong getNumCachedFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getNumCachedFrames(swigCPtr);
  }

  public bool copyRecording(string sessionName, string newJournalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_copyRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(newJournalPath));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_transferRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(newJournalPath));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame-based and time-based jumps are separate native calls; the bool result is returned
  /// without any managed check.
  /// </summary>
  public bool jumpToFrame(ulong frame) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_jumpToFrame(swigCPtr, frame);
  }

  public bool jumpToTime(double time) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_jumpToTime(swigCPtr, time);
  }

  public double getTime() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getTime(swigCPtr);
  }

  public ulong getCurrentFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getCurrentFrameIndex(swigCPtr);
  }

  public double getFirstFrameTimeStamp() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getFirstFrameTimeStamp(swigCPtr);
  }

  public double getLastFrameTimeStamp() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getLastFrameTimeStamp(swigCPtr);
  }

  public ulong getFirstFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getFirstFrameIndex(swigCPtr);
  }

  public ulong getLastFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getLastFrameIndex(swigCPtr);
  }

  public ulong getNumFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getNumFrames(swigCPtr);
  }

  /// <summary>
  /// The port is a 16-bit unsigned value, matching the ushort taken by setupRemoteCommandServer.
  /// </summary>
  public ushort getPort() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getPort(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point instead of passing a managed
  /// default for resetScene.
  /// </summary>
  public bool endPlayback(bool resetScene) {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_endPlayback__SWIG_0(swigCPtr, resetScene);
  }

  public bool endPlayback() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_endPlayback__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// This wrapper keeps no reference to callback; only its native address is passed on, and a null
  /// callback is passed as address zero.
  /// </summary>
  public void registerStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerPreStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerPostStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// Play and pause take the plain CallbackWrapper, real-time takes CallbackWrapper_Bool, error
  /// takes CallbackWrapper_String; the rest take CallbackWrapper_Real.
  /// </summary>
  public void registerPlaySignalCallback(CallbackWrapper callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
  }

  /// <summary>
  /// Unregister methods exist here only for pre-step, post-step, start/stop playback and start/stop
  /// recording; play, pause, real-time, jump and error callbacks have none in this class.
  /// </summary>
  public void unregisterPreStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterPostStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unregisterStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// Meant to be paired with relinquishExclusiveAccess; neither call tracks any state on the
  /// managed side.
  /// </summary>
  public void requestExclusiveAccess() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_requestExclusiveAccess(swigCPtr);
  }

  public void relinquishExclusiveAccess() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_relinquishExclusiveAccess(swigCPtr);
  }

  /// <summary>
  /// Overloads drop scan, then port, each going to its own native entry point.
  /// </summary>
  public void setupRemoteCommandServer(ushort port, bool scan) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
  }

  public void setupRemoteCommandServer(ushort port) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
  }

  public void setupRemoteCommandServer() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// All three vectors are passed by native address; the managed objects are not replaced, and a
  /// native error is rethrown after the call.
  /// </summary>
  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals, RealStdVector depths) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals), RealStdVector.getCPtr(depths));if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unsigned 32-bit count straight from the native call.
  /// </summary>
  public uint calculateDirectSolvedContacts() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_calculateDirectSolvedContacts(swigCPtr);
  }

  /// <summary>
  /// The raw pointer is forwarded unchanged, without wrapping or null mapping.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload for referenced classes; calling it directly does not clear
  /// swigCMemOwn, so a later Dispose still runs its own release.
  /// </summary>
  public void unreference() {
    ixdedorSDKSWIGPINVOKE.SimulationControllerRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Read from the native side on each call; this wrapper caches no count.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorSDKSWIGPINVOKE.SimulationControllerRef_getReferenceCount(swigCPtr);
  }
}

}
