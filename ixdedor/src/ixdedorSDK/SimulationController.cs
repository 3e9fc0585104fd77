/*
 * Wraps a native simulation controller object so managed code can drive it through the
 * ixdedorSDKSWIGPINVOKE entry points. Each wrapper holds the native pointer as a HandleRef and
 * passes it as the first argument of every call. Strings are converted to UTF-8 byte arrays on the
 * way in and converted back on the way out. Most calls that take strings, and a few that take
 * vectors, check for a pending native exception afterwards and rethrow it as a managed exception.
 * Disposal either unreferences the native object or refuses to destroy it, depending on what the
 * base class reports.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for one native controller. Two pointers are kept: this class's own in swigCPtr,
/// and the upcast pointer held by ixdedor.Referenced. Equality and all native calls use the former.
/// </summary>
public class SimulationController : ixdedor.Referenced {
  /// <summary>
  /// Native pointer typed as a SimulationController, as opposed to the base-class view. Wrapping it
  /// in a HandleRef keeps this managed object reachable for the length of each P/Invoke call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after SimulationController_SWIGUpcast, while this class keeps the
  /// raw cPtr. cMemoryOwn decides whether Dispose later releases the native object; the public
  /// constructors pass true, and the accessors in this file that wrap returned pointers pass false.
  /// </summary>
  public SimulationController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.SimulationController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native code: null becomes a HandleRef around IntPtr.Zero
  /// instead of throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SimulationController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new so that both views of the pointer move together. This class's
  /// handle is updated first, then the base receives the upcast form of the same pointer. If only
  /// one of them were updated, native calls and base-class bookkeeping would refer to different
  /// objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.SimulationController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls on one wrapper are serialized and only one
  /// of them sees swigCMemOwn still true.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass comes from the base class and selects between releasing through
      // unreference and the destructor path below.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference is called. A second Dispose, or one reached
          // again through base.Dispose, then skips the release instead of unreferencing twice.
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown by unreference is swallowed, so Dispose still
            // reaches base.Dispose.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the throw. A later Dispose call on the same wrapper
          // therefore passes through to base.Dispose without raising this exception again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Compares by native identity. Two distinct managed wrappers built around the same cPtr are
  /// equal, even if one owns the memory and the other does not.
  /// </summary>
  public static bool operator ==(SimulationController a, SimulationController b) {
    // Casting to object forces reference comparison. Without the casts, these checks would call
    // this operator again and recurse without end. Two nulls compare equal here.
    if ((object)a == (object)b) return true;
    // Exactly one null side means not equal, because the pointer comparison below needs both
    // objects.
    if ((object)a == null || (object)b == null) return false;
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }
  public static bool operator !=(SimulationController a, SimulationController b) {
    return !(a == b);
  }

  /// <summary>
  /// Creates a new native controller and takes ownership of it (cMemoryOwn is true), so disposing
  /// this wrapper releases it.
  /// </summary>
  public SimulationController() : this(ixdedorSDKSWIGPINVOKE.new_SimulationController__SWIG_0(), true) {
  }

  /// <summary>
  /// The port is a ushort, so only values 0 to 65535 can be passed. The overloads below that take
  /// fewer arguments each call a separate native constructor rather than filling in values here.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer, ushort port, bool scan) : this(ixdedorSDKSWIGPINVOKE.new_SimulationController__SWIG_1(enableRemoteCommandServer, port, scan), true) {
  }

  public SimulationController(bool enableRemoteCommandServer, ushort port) : this(ixdedorSDKSWIGPINVOKE.new_SimulationController__SWIG_2(enableRemoteCommandServer, port), true) {
  }

  public SimulationController(bool enableRemoteCommandServer) : this(ixdedorSDKSWIGPINVOKE.new_SimulationController__SWIG_3(enableRemoteCommandServer), true) {
  }

  /// <summary>
  /// Returns null when the native side returns a zero pointer. Otherwise it builds a fresh wrapper
  /// on each call, created with cMemoryOwn false so the wrapper does not take over the native
  /// object's lifetime.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationController_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
  }

  /// <summary>
  /// Follows the same pattern as getSimulation: a zero pointer gives null, and any other result
  /// gives a new non-owning Journal wrapper on each call.
  /// </summary>
  public ixdedor.Journal getJournal() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.SimulationController_getJournal__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Journal(cPtr, false);
  }

  public void clearSimulation() {
    ixdedorSDKSWIGPINVOKE.SimulationController_clearSimulation(swigCPtr);
  }

  /// <summary>
  /// runLoop, stopRunLoop and startRunLoopThread forward directly to native code. Like the other
  /// calls here that take no strings, they do not check SWIGPendingException afterwards.
  /// </summary>
  public void runLoop() {
    ixdedorSDKSWIGPINVOKE.SimulationController_runLoop(swigCPtr);
  }

  public void stopRunLoop() {
    ixdedorSDKSWIGPINVOKE.SimulationController_stopRunLoop(swigCPtr);
  }

  public void startRunLoopThread() {
    ixdedorSDKSWIGPINVOKE.SimulationController_startRunLoopThread(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point; it does not call this one with
  /// a default value.
  /// </summary>
  public void play(bool wasTemporarilyPaused) {
    ixdedorSDKSWIGPINVOKE.SimulationController_play__SWIG_0(swigCPtr, wasTemporarilyPaused);
  }

  public void play() {
    ixdedorSDKSWIGPINVOKE.SimulationController_play__SWIG_1(swigCPtr);
  }

  public void pause(bool isTemporarilyPaused) {
    ixdedorSDKSWIGPINVOKE.SimulationController_pause__SWIG_0(swigCPtr, isTemporarilyPaused);
  }

  public void pause() {
    ixdedorSDKSWIGPINVOKE.SimulationController_pause__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// singleStep with no argument likewise maps to its own native entry point rather than choosing a
  /// value for asynchronous here.
  /// </summary>
  public void singleStep(bool asynchronous) {
    ixdedorSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_0(swigCPtr, asynchronous);
  }

  public void singleStep() {
    ixdedorSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_1(swigCPtr);
  }

  public void setRepeat(bool repeat) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setRepeat(swigCPtr, repeat);
  }

  public bool getRepeat() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getRepeat(swigCPtr);
  }

  public void setRealTimeSync(bool realTime) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setRealTimeSync(swigCPtr, realTime);
  }

  public bool getRealTimeSync() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getRealTimeSync(swigCPtr);
  }

  /// <summary>
  /// The stride is an unsigned 64-bit value, so negative strides cannot be expressed from this
  /// side.
  /// </summary>
  public void setFrameStride(ulong stride) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setFrameStride(swigCPtr, stride);
  }

  /// <summary>
  /// journalPath and sessionName are converted to UTF-8 byte arrays before the call. If the native
  /// call flagged an exception, Retrieve rethrows it and ret is discarded; a false result without
  /// an exception is returned as-is.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), loadScene, attach);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), loadScene);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this overload returns the native result without checking for a pending exception, because
  /// it passes no strings.
  /// </summary>
  public bool openJournal() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_4(swigCPtr);
  }

  public bool sanityCheck() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_sanityCheck(swigCPtr);
  }

  public void attach() {
    ixdedorSDKSWIGPINVOKE.SimulationController_attach(swigCPtr);
  }

  /// <summary>
  /// Both the key and the value travel as UTF-8 bytes. A pending native exception takes priority
  /// over the returned bool.
  /// </summary>
  public bool recordExtraData(string key, string value) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_recordExtraData(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(key), ixdedor.ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is decoded from UTF-8 with Utf8BytesToString before the pending-exception check
  /// runs. If that check throws, the decoded string is never returned.
  /// </summary>
  public string retrieveExtraData(string key) {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.SimulationController_retrieveExtraData(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(key)));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is a frame index, compared against the same ulong frame numbering reported by
  /// getCurrentFrameIndex and getLastFrameIndex.
  /// </summary>
  public bool truncate(ulong firstFrameToRemove) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_truncate(swigCPtr, firstFrameToRemove);
  }

  public void setSaveSceneToDisk(bool flag) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getSaveSceneToDisk(swigCPtr);
  }

  public void signalSceneChanged() {
    ixdedorSDKSWIGPINVOKE.SimulationController_signalSceneChanged(swigCPtr);
  }

  public bool checkAndResetPlotSavedState() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_checkAndResetPlotSavedState(swigCPtr);
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  public bool getEnableSimulationStatisticsListener() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getEnableSimulationStatisticsListener(swigCPtr);
  }

  /// <summary>
  /// The caller supplies the NameVector. Only its native pointer crosses the boundary, so the
  /// native call works on the same object the caller keeps holding after the method returns.
  /// </summary>
  public bool listSessions(ixdedor.NameVector sessionNames) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_listSessions(swigCPtr, ixdedor.NameVector.getCPtr(sessionNames));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bytes are decoded as UTF-8. Unlike retrieveExtraData, no pending-exception check
  /// follows.
  /// </summary>
  public string getCurrentSessionName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.SimulationController_getCurrentSessionName(swigCPtr));
    return ret;
  }

  public bool deleteSessionFromDisk(string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_deleteSessionFromDisk(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings are UTF-8 encoded. The shorter overloads below call their own native entry
  /// points, so this layer never fills in omitted arguments.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is sessionName first, then journalConfiguration, which is the reverse of
  /// the leading positions in startRecording.
  /// </summary>
  public bool resumeRecording(string sessionName, string journalConfiguration) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_resumeRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalConfiguration));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no strings, so no pending-exception check is made; the native bool is returned
  /// directly, as it is in the two shorter overloads.
  /// </summary>
  public bool stopRecording(bool resetScene, bool blocking) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_0(swigCPtr, resetScene, blocking);
  }

  public bool stopRecording(bool resetScene) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_1(swigCPtr, resetScene);
  }

  public bool stopRecording() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_2(swigCPtr);
  }

  public bool startTrack() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_startTrack(swigCPtr);
  }

  public bool stopTrack() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_stopTrack(swigCPtr);
  }

  public bool isTrackRunning() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_isTrackRunning(swigCPtr);
  }

  public bool isRecording() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_isRecording(swigCPtr);
  }

  public bool isRunning() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_isRunning(swigCPtr);
  }

  public bool renameRecording(string sessionName) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_renameRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double from the native side rather than void, so callers get back a frequency value
  /// and not just an acknowledgement.
  /// </summary>
  public double setJournalFrequency(double freq) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_setJournalFrequency(swigCPtr, freq);
  }

  public double getJournalFrequency() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getJournalFrequency(swigCPtr);
  }

  public ulong getJournalStride() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getJournalStride(swigCPtr);
  }

  /// <summary>
  /// getAccumulatedNumFrames, getNumQueuedFrames and getNumCachedFrames return ulong counts read
  /// straight from native code, with no caching in this wrapper.
  /// </summary>
  public ulong getAccumulatedNumFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getAccumulatedNumFrames(swigCPtr);
  }

  public ulong getNumQueuedFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getNumQueuedFrames(swigCPtr);
  }

  public ulong getNumCachedFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getNumCachedFrames(swigCPtr);
  }

  /// <summary>
  /// copyRecording and transferRecording share one shape: a session name and a target path, both
  /// sent as UTF-8, followed by a pending-exception check.
  /// </summary>
  public bool copyRecording(string sessionName, string newJournalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_copyRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(newJournalPath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_transferRecording(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sessionName), ixdedor.ixdedorSWIG.StringToUtf8Bytes(newJournalPath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// jumpToFrame takes a ulong frame index, while jumpToTime below takes a double time. Both return
  /// the native bool with no exception check.
  /// </summary>
  public bool jumpToFrame(ulong frame) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_jumpToFrame(swigCPtr, frame);
  }

  public bool jumpToTime(double time) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_jumpToTime(swigCPtr, time);
  }

  public double getTime() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getTime(swigCPtr);
  }

  public ulong getCurrentFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getCurrentFrameIndex(swigCPtr);
  }

  public double getFirstFrameTimeStamp() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getFirstFrameTimeStamp(swigCPtr);
  }

  public double getLastFrameTimeStamp() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getLastFrameTimeStamp(swigCPtr);
  }

  public ulong getFirstFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getFirstFrameIndex(swigCPtr);
  }

  public ulong getLastFrameIndex() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getLastFrameIndex(swigCPtr);
  }

  public ulong getNumFrames() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getNumFrames(swigCPtr);
  }

  /// <summary>
  /// The result is a ushort, matching the port type accepted by the constructors and
  /// setupRemoteCommandServer.
  /// </summary>
  public ushort getPort() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_getPort(swigCPtr);
  }

  /// <summary>
  /// As with stopRecording, the parameterless overload maps to a separate native entry point.
  /// </summary>
  public bool endPlayback(bool resetScene) {
    return ixdedorSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_0(swigCPtr, resetScene);
  }

  public bool endPlayback() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Only the callback wrapper's native pointer is passed, through CallbackWrapper_Real.getCPtr.
  /// The HandleRef keeps the managed wrapper reachable only for the length of this call.
  /// </summary>
  public void registerStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerPreStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerPostStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// Play and pause callbacks use the plain CallbackWrapper type. Real-time callbacks use
  /// CallbackWrapper_Bool and error callbacks use CallbackWrapper_String; the rest use
  /// CallbackWrapper_Real.
  /// </summary>
  public void registerPlaySignalCallback(CallbackWrapper callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
  }

  /// <summary>
  /// This class offers unregistration only for the pre-step, post-step, start/stop playback and
  /// start/stop recording callbacks. The play, pause, real-time, jump and error registrations have
  /// no counterpart here.
  /// </summary>
  public void unregisterPreStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterPostStepSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void unregisterStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    ixdedorSDKSWIGPINVOKE.SimulationController_unregisterStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// requestExclusiveAccess and relinquishExclusiveAccess are forwarded with no pending-exception
  /// check. A native failure in either produces no managed exception from this wrapper.
  /// </summary>
  public void requestExclusiveAccess() {
    ixdedorSDKSWIGPINVOKE.SimulationController_requestExclusiveAccess(swigCPtr);
  }

  public void relinquishExclusiveAccess() {
    ixdedorSDKSWIGPINVOKE.SimulationController_relinquishExclusiveAccess(swigCPtr);
  }

  /// <summary>
  /// The port and scan values are forwarded unchanged. The overloads with fewer arguments call
  /// separate native entry points.
  /// </summary>
  public void setupRemoteCommandServer(ushort port, bool scan) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
  }

  public void setupRemoteCommandServer(ushort port) {
    ixdedorSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
  }

  public void setupRemoteCommandServer() {
    ixdedorSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// The three vectors are passed by native pointer, so the native call operates on the caller's
  /// own objects. A pending native exception is rethrown before the bool is returned.
  /// </summary>
  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals, RealStdVector depths) {
    bool ret = ixdedorSDKSWIGPINVOKE.SimulationController_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals), RealStdVector.getCPtr(depths));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint count from native code, with no exception check because nothing but the
  /// controller pointer is passed.
  /// </summary>
  public uint calculateDirectSolvedContacts() {
    return ixdedorSDKSWIGPINVOKE.SimulationController_calculateDirectSolvedContacts(swigCPtr);
  }

}

}
