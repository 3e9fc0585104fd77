/*
 * Wraps a native journal object for managed code. Each method forwards its arguments through a
 * P/Invoke entry point on ixdedorSWIGPINVOKE, passing swigCPtr as the target object. Strings cross
 * as UTF-8 byte arrays and enums cross as int. Returned native pointers are wrapped in managed
 * proxies, and a flag on each proxy decides whether disposing it releases the native object. Calls
 * that can raise a native exception check SWIGPendingException afterwards and rethrow it in
 * managed code. The nested Converter holds settings for turning one archive into another, and its
 * events carry SessionHeader records describing each session's frame and time range.
 */
namespace ixdedor { using System; using System.Runtime.InteropServices;
/// <summary>
/// Managed proxy for a native journal. Reference counting and the ownership flag swigCMemOwn come
/// from Referenced, which receives the upcast pointer, while this class keeps its own pointer to
/// the journal itself.
/// </summary>
public class Journal : ixdedor.Referenced {
  /// <summary>
  /// Native pointer used as the target of every call on this class. HandleRef keeps this wrapper
  /// reachable for the duration of each P/Invoke call, so the finalizer cannot run mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Serves both the public constructors and the wrapping of pointers returned from native code.
  /// The base receives the pointer converted by Journal_SWIGUpcast, so base-class calls see the
  /// base-typed address. cMemoryOwn decides whether disposal releases the native object.
  /// </summary>
  public Journal(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Journal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Journal to native code. A null argument becomes a HandleRef holding
  /// IntPtr.Zero, so native code receives a null pointer instead of managed code throwing
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Journal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are updated together. Replacing only swigCPtr would leave base-class calls aimed
  /// at the old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Journal_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this), so an explicit Dispose and a finalizer-driven one cannot both release
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted instance is released by dropping one reference rather than being
      // deleted, so other holders of the same native journal keep it alive.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a second Dispose call finds swigCMemOwn
          // false and skips the release.
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and dropped, so disposal,
          // including disposal from a finalizer, does not propagate it.
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // For a non-reference-counted instance that owns native memory, ownership is cleared and
        // MethodAccessException is thrown, which leaves the lock without reaching base.Dispose.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached only when nothing above threw. It lets the base class finish its own cleanup while
      // the lock is still held.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Crosses to native code as its int value, so these numbers must match the native enumeration.
    /// getArchiveFormat casts the returned int without a range check, so an unknown native value
    /// comes back as an unnamed enum value.
    /// </summary>
    public enum ArchiveFormat {
    AUTO = 0,
    HDF5 = 1,
    CUSTOM = 2,
  };

    /// <summary>
    /// INVALID is -1 and the working modes start at 0. getMode casts the native int directly, so
    /// any value outside these three members comes back as an unnamed Mode.
    /// </summary>
    public enum Mode {
    INVALID = -1,
    RECORD = 0,
    PLAYBACK = 1
  };

  /// <summary>
  /// Creates the native journal first, then chains to the pointer constructor with ownership true,
  /// so disposing this wrapper releases it. diskPath is sent as UTF-8 bytes. The pending-exception
  /// check runs after construction, so a native failure surfaces as a managed exception from this
  /// constructor.
  /// </summary>
  public Journal(string diskPath, ArchiveFormat archiveFormat, bool loadPlotFromJournal, bool readOnlyIfExists) : this(ixdedorSWIGPINVOKE.new_Journal__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat, loadPlotFromJournal, readOnlyIfExists), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form, with readOnlyIfExists left to the native default.
  /// </summary>
  public Journal(string diskPath, ArchiveFormat archiveFormat, bool loadPlotFromJournal) : this(ixdedorSWIGPINVOKE.new_Journal__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat, loadPlotFromJournal), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves both loadPlotFromJournal and readOnlyIfExists to their native defaults.
  /// </summary>
  public Journal(string diskPath, ArchiveFormat archiveFormat) : this(ixdedorSWIGPINVOKE.new_Journal__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves the archive format and both flags to their native defaults.
  /// </summary>
  public Journal(string diskPath) : this(ixdedorSWIGPINVOKE.new_Journal__SWIG_3(ixdedorSWIG.StringToUtf8Bytes(diskPath)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native journal without a disk path and owns it.
  /// </summary>
  public Journal() : this(ixdedorSWIGPINVOKE.new_Journal__SWIG_4(), true) {
  }

  /// <summary>
  /// Native code returns the name as UTF-8 bytes, which Utf8BytesToString decodes into a managed
  /// string. getDiskPath follows the same path.
  /// </summary>
  public string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Journal_getName(swigCPtr));
  }

  public string getDiskPath() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Journal_getDiskPath(swigCPtr));
  }

  /// <summary>
  /// Static, so it works from paths alone and needs no Journal instance. Both paths are UTF-8
  /// encoded before the call, and a native exception is rethrown after the call returns.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, ArchiveFormat targetFormat, bool expand) {
    ixdedorSWIGPINVOKE.Journal_convert__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(targetPath), ixdedorSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat, expand);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form, with expand left to the native default.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, ArchiveFormat targetFormat) {
    ixdedorSWIGPINVOKE.Journal_convert__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(targetPath), ixdedorSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArchiveFormat getArchiveFormat() {
    return (ArchiveFormat)ixdedorSWIGPINVOKE.Journal_getArchiveFormat(swigCPtr);
  }

  /// <summary>
  /// Returns the native boolean unchanged. Unlike the string-taking methods, this call is not
  /// followed by a pending-exception check.
  /// </summary>
  public bool jumpToFrame(ulong frameIndex) {
    bool ret = ixdedorSWIGPINVOKE.Journal_jumpToFrame(swigCPtr, frameIndex);
    return ret;
  }

  /// <summary>
  /// Same pattern as jumpToFrame, keyed by a time value instead of a frame index.
  /// </summary>
  public bool jumpToTime(double time) {
    bool ret = ixdedorSWIGPINVOKE.Journal_jumpToTime(swigCPtr, time);
    return ret;
  }

  /// <summary>
  /// Each argument crosses as its native pointer through that type's getCPtr, so a null simulation
  /// or session becomes a null native pointer.
  /// </summary>
  public bool sanityCheck(ixdedorSDK.Simulation simulation, JournalArchive.Session session) {
    bool ret = ixdedorSWIGPINVOKE.Journal_sanityCheck(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), JournalArchive.Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// mode crosses as its int value and each wrapper as its native pointer. Passing null for
  /// frameCache therefore sends a null pointer rather than selecting a shorter overload.
  /// </summary>
  public void attach(ixdedorSDK.Simulation simulation, ixdedor.Journal.Mode mode, SWIGTYPE_p_ixdedorData__Track frameCache, bool passive) {
    ixdedorSWIGPINVOKE.Journal_attach__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_ixdedorData__Track.getCPtr(frameCache), passive);
  }

  /// <summary>
  /// Leaves passive to the native default.
  /// </summary>
  public void attach(ixdedorSDK.Simulation simulation, ixdedor.Journal.Mode mode, SWIGTYPE_p_ixdedorData__Track frameCache) {
    ixdedorSWIGPINVOKE.Journal_attach__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_ixdedorData__Track.getCPtr(frameCache));
  }

  /// <summary>
  /// Leaves both frameCache and passive to their native defaults.
  /// </summary>
  public void attach(ixdedorSDK.Simulation simulation, ixdedor.Journal.Mode mode) {
    ixdedorSWIGPINVOKE.Journal_attach__SWIG_2(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), (int)mode);
  }

  public void detach() {
    ixdedorSWIGPINVOKE.Journal_detach(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native journal reports no simulation. The wrapper is built with
  /// ownership false, so disposing it leaves the native simulation in place.
  /// </summary>
  public ixdedorSDK.Simulation getSimulation() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// The enum is sent as an int, so a cast value outside the declared members is passed through
  /// unchanged.
  /// </summary>
  public void setMode(Journal.Mode mode) {
    ixdedorSWIGPINVOKE.Journal_setMode(swigCPtr, (int)mode);
  }

  public Journal.Mode getMode() {
    Journal.Mode ret = (Journal.Mode)ixdedorSWIGPINVOKE.Journal_getMode(swigCPtr);
    return ret;
  }

  public void setEnableIncrementalStructure(bool flag) {
    ixdedorSWIGPINVOKE.Journal_setEnableIncrementalStructure(swigCPtr, flag);
  }

  public bool getEnableIncrementalStructure() {
    bool ret = ixdedorSWIGPINVOKE.Journal_getEnableIncrementalStructure(swigCPtr);
    return ret;
  }

  public bool isJumping() {
    bool ret = ixdedorSWIGPINVOKE.Journal_isJumping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native boolean, but a native exception raised during the call is rethrown instead
  /// of being turned into a return value.
  /// </summary>
  public bool loadConfiguration(string configurationFilePath) {
    bool ret = ixdedorSWIGPINVOKE.Journal_loadConfiguration(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(configurationFilePath));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object crosses as its native pointer, so a null object becomes a null pointer.
  /// </summary>
  public void addDataBinding(ixdedorObject object_, bool recursive) {
    ixdedorSWIGPINVOKE.Journal_addDataBinding__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_), recursive);
  }

  /// <summary>
  /// Leaves recursive to the native default.
  /// </summary>
  public void addDataBinding(ixdedorObject object_) {
    ixdedorSWIGPINVOKE.Journal_addDataBinding__SWIG_1(swigCPtr, ixdedorObject.getCPtr(object_));
  }

  public bool removeDataBinding(ixdedorObject object_) {
    bool ret = ixdedorSWIGPINVOKE.Journal_removeDataBinding(swigCPtr, ixdedorObject.getCPtr(object_));
    return ret;
  }

  public void clearDataBindings() {
    ixdedorSWIGPINVOKE.Journal_clearDataBindings(swigCPtr);
  }

  public void startRecordingAtTime(double time) {
    ixdedorSWIGPINVOKE.Journal_startRecordingAtTime(swigCPtr, time);
  }

  /// <summary>
  /// The parameterless overload below leaves force to the native default.
  /// </summary>
  public void flush(bool force) {
    ixdedorSWIGPINVOKE.Journal_flush__SWIG_0(swigCPtr, force);
  }

  public void flush() {
    ixdedorSWIGPINVOKE.Journal_flush__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The handler crosses as its native pointer. Any native exception raised while storing it is
  /// rethrown here.
  /// </summary>
  public void setExceptionHandler(SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t handler) {
    ixdedorSWIGPINVOKE.Journal_setExceptionHandler(swigCPtr, SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t.getCPtr(handler));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the stored handler with ownership false, so disposing the result does not free the
  /// native handler.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t getExceptionHandler() {
    return new SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t(ixdedorSWIGPINVOKE.Journal_getExceptionHandler(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when native code returns no archive. Otherwise it returns a wrapper that does not
  /// own the archive.
  /// </summary>
  public JournalArchive getFileJournal() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getFileJournal(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
  }

  /// <summary>
  /// Wraps the native session table with ownership false and without a zero check, so the result is
  /// never null even if the native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t getSessions() {
    return new SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t(ixdedorSWIGPINVOKE.Journal_getSessions(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when native code returns no session. Otherwise the wrapper does not own the
  /// session.
  /// </summary>
  public JournalArchive.Session loadNewestSession() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_loadNewestSession(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check. If native code raised an exception,
  /// the wrapper is discarded and the exception is thrown instead.
  /// </summary>
  public JournalArchive.Session getSession(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getSession(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code returns no session. Otherwise it returns a non-owning wrapper.
  /// </summary>
  public JournalArchive.Session createNewSession() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_createNewSession__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
  }

  /// <summary>
  /// Same as createNewSession(), but the name is passed as UTF-8 and a native exception is
  /// rethrown.
  /// </summary>
  public JournalArchive.Session createNewSession(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_createNewSession__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects a session by name and returns a non-owning wrapper, or null when native code returns
  /// none. saveSceneOnNextPreTick is forwarded unchanged.
  /// </summary>
  public JournalArchive.Session setCurrentSession(string sessionName, bool saveSceneOnNextPreTick) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_setCurrentSession__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName), saveSceneOnNextPreTick);
    JournalArchive.Session ret = (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves saveSceneOnNextPreTick to the native default.
  /// </summary>
  public JournalArchive.Session setCurrentSession(string sessionName) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_setCurrentSession__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName));
    JournalArchive.Session ret = (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the session wrapper itself, so a null session becomes a null native pointer. These
  /// overloads return nothing and run no pending-exception check.
  /// </summary>
  public void setCurrentSession(JournalArchive.Session session, bool saveSceneOnNextPreTick) {
    ixdedorSWIGPINVOKE.Journal_setCurrentSession__SWIG_2(swigCPtr, JournalArchive.Session.getCPtr(session), saveSceneOnNextPreTick);
  }

  public void setCurrentSession(JournalArchive.Session session) {
    ixdedorSWIGPINVOKE.Journal_setCurrentSession__SWIG_3(swigCPtr, JournalArchive.Session.getCPtr(session));
  }

  public JournalArchive.Session getCurrentSession() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getCurrentSession(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
  }

  /// <summary>
  /// Returns the native boolean. A native exception raised during the rename is rethrown instead of
  /// being returned.
  /// </summary>
  public bool renameCurrentSession(string newName) {
    bool ret = ixdedorSWIGPINVOKE.Journal_renameCurrentSession(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(newName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as renameCurrentSession: UTF-8 name in, native boolean out, native exceptions
  /// rethrown.
  /// </summary>
  public bool removeSession(string sessionName) {
    bool ret = ixdedorSWIGPINVOKE.Journal_removeSession(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the getters around it, the frame reference is built with ownership true, so disposing
  /// it releases the native object it wraps.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__FrameRef readFrameWithIndex(ulong index) {
    return new SWIGTYPE_p_ixdedorData__FrameRef(ixdedorSWIGPINVOKE.Journal_readFrameWithIndex(swigCPtr, index), true);
  }

  /// <summary>
  /// Same ownership as readFrameWithIndex: the caller's wrapper releases the native frame reference
  /// when disposed.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__FrameRef readFrameAtTime(double time) {
    return new SWIGTYPE_p_ixdedorData__FrameRef(ixdedorSWIGPINVOKE.Journal_readFrameAtTime(swigCPtr, time), true);
  }

  public ushort getSerializationVersion() {
    ushort ret = ixdedorSWIGPINVOKE.Journal_getSerializationVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when native code returns no track. Otherwise the wrapper does not own the track.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__Track getTrack() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getTrack__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__Track(cPtr, false);
  }

  /// <summary>
  /// This getter and the three after it share one pattern. A zero pointer gives null; otherwise
  /// they return a wrapper with ownership false.
  /// </summary>
  public SWIGTYPE_p_ixdedorSDK__SimulationFrameReader getSimulationReader() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getSimulationReader__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorSDK__SimulationFrameReader(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter getSimulationWriter() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getSimulationWriter__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorData__DiskFrameReader getFileReader() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getFileReader__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__DiskFrameReader(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorData__DiskFrameWriter getFileWriter() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_getFileWriter__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__DiskFrameWriter(cPtr, false);
  }

  /// <summary>
  /// The loader crosses as its native pointer. Any native exception raised while storing it is
  /// rethrown.
  /// </summary>
  public void setRenderLoader(SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t loader) {
    ixdedorSWIGPINVOKE.Journal_setRenderLoader(swigCPtr, SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t.getCPtr(loader));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership true, unlike getExceptionHandler, so disposing the result releases the
  /// native object it wraps.
  /// </summary>
  public SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t getRenderLoader() {
    return new SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t(ixdedorSWIGPINVOKE.Journal_getRenderLoader(swigCPtr), true);
  }

  public void triggerFrame() {
    ixdedorSWIGPINVOKE.Journal_triggerFrame(swigCPtr);
  }

  /// <summary>
  /// Instance form. It returns a non-owning session wrapper, or null on a zero pointer.
  /// </summary>
  public JournalArchive.Session findNewestSession() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_findNewestSession__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
  }

  /// <summary>
  /// Static form working from a disk path. Both wrapper arguments cross as native pointers, with
  /// null becoming a null pointer. The boolean result is returned only after any native exception
  /// has been rethrown.
  /// </summary>
  public static bool findNewestSession(string diskPath, SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t journal, SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t session) {
    bool ret = ixdedorSWIGPINVOKE.Journal_findNewestSession__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(diskPath), SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t.getCPtr(journal), SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t.getCPtr(session));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input and output cross as native pointers, so a null reader or writer becomes a null pointer.
  /// </summary>
  public void attachStandalone(SWIGTYPE_p_ixdedorData__FrameReader input, SWIGTYPE_p_ixdedorData__FrameWriter output) {
    ixdedorSWIGPINVOKE.Journal_attachStandalone(swigCPtr, SWIGTYPE_p_ixdedorData__FrameReader.getCPtr(input), SWIGTYPE_p_ixdedorData__FrameWriter.getCPtr(output));
  }

  public void saveScene() {
    ixdedorSWIGPINVOKE.Journal_saveScene(swigCPtr);
  }

  /// <summary>
  /// The flag is forwarded as given, and getSaveSceneToDisk reads the value back from native code.
  /// </summary>
  public void setSaveSceneToDisk(bool flag) {
    ixdedorSWIGPINVOKE.Journal_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    bool ret = ixdedorSWIGPINVOKE.Journal_getSaveSceneToDisk(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Proxy for the native converter. It implements IDisposable, with a finalizer as backstop, and
  /// passes false to CSBase, keeping its own pointer and ownership flag.
  /// </summary>
  public class Converter : CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared on the first release, so later Dispose calls and the finalizer skip the native
    /// release.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// The pointer and ownership flag are stored here directly, because CSBase receives only false.
    /// </summary>
    public Converter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null Converter becomes a zero handle, so native code receives a null pointer.
    /// </summary>
    public static HandleRef getCPtr(Converter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only swigCPtr is replaced, because this class keeps no separate base pointer.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Backstop for wrappers that were never disposed. It runs the release path with disposing
    /// false.
    /// </summary>
    ~Converter() {
      Dispose(false);
    }

    /// <summary>
    /// Releases the native converter, then suppresses the finalizer so the release is not attempted
    /// again.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same two-branch release as Journal. A non-reference-counted instance is deleted through
    /// delete_Journal_Converter rather than throwing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_Journal_Converter(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// The getter builds a wrapper with ownership true, so each read produces a new object that
    /// releases its native memory when disposed. Both the setter and the getter rethrow native
    /// exceptions.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t progressEvent {
      set {
        ixdedorSWIGPINVOKE.Journal_Converter_progressEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t.getCPtr(value));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t(ixdedorSWIGPINVOKE.Journal_Converter_progressEvent_get(swigCPtr), true);
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Unlike progressEvent, the getter returns a non-owning wrapper, or null on a zero pointer.
    /// Neither accessor checks for a pending exception.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t sessionStartEvent {
      set {
        ixdedorSWIGPINVOKE.Journal_Converter_sessionStartEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_Converter_sessionStartEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t(cPtr, false);
      } 
    }

    /// <summary>
    /// Same accessor pattern as sessionStartEvent.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t sessionEndEvent {
      set {
        ixdedorSWIGPINVOKE.Journal_Converter_sessionEndEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.Journal_Converter_sessionEndEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t(cPtr, false);
      } 
    }

    /// <summary>
    /// Creates a native converter and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public Converter() : this(ixdedorSWIGPINVOKE.new_Journal_Converter(), true) {
    }

    /// <summary>
    /// Runs with whatever source, target, format, time and stride values the native converter holds
    /// when called.
    /// </summary>
    public void execute() {
      ixdedorSWIGPINVOKE.Journal_Converter_execute(swigCPtr);
    }

    /// <summary>
    /// The path is UTF-8 encoded, and a native exception is rethrown. setTargetPath below follows
    /// the same pattern.
    /// </summary>
    public void setSourcePath(string path) {
      ixdedorSWIGPINVOKE.Journal_Converter_setSourcePath(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTargetPath(string path) {
      ixdedorSWIGPINVOKE.Journal_Converter_setTargetPath(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The format crosses as its int value, so it must be one the native side recognises.
    /// </summary>
    public void setTargetFormat(ixdedor.Journal.ArchiveFormat format) {
      ixdedorSWIGPINVOKE.Journal_Converter_setTargetFormat(swigCPtr, (int)format);
    }

    public void setExpand(bool expand) {
      ixdedorSWIGPINVOKE.Journal_Converter_setExpand(swigCPtr, expand);
    }

    public void setStartTime(double startTime) {
      ixdedorSWIGPINVOKE.Journal_Converter_setStartTime(swigCPtr, startTime);
    }

    public void setEndTime(double endTime) {
      ixdedorSWIGPINVOKE.Journal_Converter_setEndTime(swigCPtr, endTime);
    }

    /// <summary>
    /// The stride crosses as an unsigned 64-bit value, so no negative value can reach native code.
    /// </summary>
    public void setFrameStride(ulong stride) {
      ixdedorSWIGPINVOKE.Journal_Converter_setFrameStride(swigCPtr, stride);
    }

    /// <summary>
    /// The session name is UTF-8 encoded, and a native exception is rethrown.
    /// </summary>
    public void extractScene(string sessionName) {
      ixdedorSWIGPINVOKE.Journal_Converter_extractScene(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Decodes the UTF-8 bytes returned by native code. getTargetPath works the same way.
    /// </summary>
    public string getSourcePath() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Journal_Converter_getSourcePath(swigCPtr));
    }

    public string getTargetPath() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Journal_Converter_getTargetPath(swigCPtr));
    }

    public ixdedor.Journal.ArchiveFormat getTargetFormat() {
      ixdedor.Journal.ArchiveFormat ret = (ixdedor.Journal.ArchiveFormat)ixdedorSWIGPINVOKE.Journal_Converter_getTargetFormat(swigCPtr);
      return ret;
    }

    public bool getExpand() {
      bool ret = ixdedorSWIGPINVOKE.Journal_Converter_getExpand(swigCPtr);
      return ret;
    }

    public double getStartTime() {
      double ret = ixdedorSWIGPINVOKE.Journal_Converter_getStartTime(swigCPtr);
      return ret;
    }

    public double getEndTime() {
      double ret = ixdedorSWIGPINVOKE.Journal_Converter_getEndTime(swigCPtr);
      return ret;
    }

    public ulong getFrameStride() {
      ulong ret = ixdedorSWIGPINVOKE.Journal_Converter_getFrameStride(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Record describing one session: name, frame range, time range, stride and version fields.
    /// Each property reads or writes the native field directly, so no managed copy of the values is
    /// kept.
    /// </summary>
    public class SessionHeader : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      public SessionHeader(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(SessionHeader obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      ~SessionHeader() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Same release as Converter, deleting through delete_Journal_Converter_SessionHeader when
      /// the instance is not reference-counted.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {
              }
            }
          } else {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              ixdedorSWIGPINVOKE.delete_Journal_Converter_SessionHeader(swigCPtr);
            }
          }
        }
      }

      /// <summary>
      /// The setter encodes the value as UTF-8. The getter checks for a pending exception before
      /// decoding the returned pointer, so a failed read throws instead of decoding.
      /// </summary>
      public string name {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_name_set(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr tmp = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_name_get(swigCPtr);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ixdedorSWIG.Utf8BytesToString(tmp);
        } 
      }

      /// <summary>
      /// startFrame and endFrame are unsigned 64-bit values, and nothing here enforces that start
      /// is at most end.
      /// </summary>
      public ulong startFrame {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_set(swigCPtr, value);
        } 
        get {
          ulong ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_get(swigCPtr);
          return ret;
        } 
      }

      public ulong endFrame {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_set(swigCPtr, value);
        } 
        get {
          ulong ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// startTime and endTime are doubles passed through unchanged, with no ordering check here.
      /// </summary>
      public double startTime {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_set(swigCPtr, value);
        } 
        get {
          double ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_get(swigCPtr);
          return ret;
        } 
      }

      public double endTime {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_set(swigCPtr, value);
        } 
        get {
          double ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_get(swigCPtr);
          return ret;
        } 
      }

      public ulong stride {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_stride_set(swigCPtr, value);
        } 
        get {
          ulong ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_stride_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Same encoding and exception pattern as name.
      /// </summary>
      public string versionName {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_set(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr tmp = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_get(swigCPtr);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ixdedorSWIG.Utf8BytesToString(tmp);
        } 
      }

      /// <summary>
      /// Unsigned 32-bit value passed straight to and from the native field.
      /// </summary>
      public uint version {
        set {
          ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_version_set(swigCPtr, value);
        } 
        get {
          uint ret = ixdedorSWIGPINVOKE.Journal_Converter_SessionHeader_version_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Creates a native header and owns it, so Dispose or the finalizer deletes it.
      /// </summary>
      public SessionHeader() : this(ixdedorSWIGPINVOKE.new_Journal_Converter_SessionHeader(), true) {
      }

    }

  }

}

}
