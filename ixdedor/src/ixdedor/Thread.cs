/*
 * Exposes a native thread object and process-wide thread services to managed code. Each instance
 * method passes the held native handle to a matching ixdedorSWIGPINVOKE entry point, and each
 * static method calls one without an instance. getCurrentThread, getThread, getMainThread and
 * registerAsIxdedorThread return null for a zero pointer and otherwise return a Thread that does
 * not own the native object. Per-thread storage keys are created by allocatePerThreadStorage, then
 * read, written and freed by passing back the same key wrapper. The nested LocalAllocator uses the
 * same handle scheme but keeps its own ownership flag and can delete its native object itself.
 */
namespace ixdedor {
public class Thread : BasicThread {
  /// <summary>
  /// Handle to the native object as this class sees it; the HandleRef keeps this wrapper from being
  /// collected while a native call that received it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so both levels
  /// address the same native object through their own type's view; cMemoryOwn decides whether
  /// disposal releases it.
  /// </summary>
  public Thread(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Thread_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef with a zero pointer, so native calls receive a null pointer
  /// instead of failing on a null dereference here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Thread obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The local handle and the base's handle are replaced together; updating only one would leave
  /// the two levels addressing different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Thread_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The instance lock keeps a finalizer and an explicit Dispose from both releasing the object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before the release, so any later Dispose skips this branch.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // 'delete' may already have been called on objects which have proper delete methods
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned, non-referenced Thread cannot be deleted from managed code: ownership is
          // cleared and this throws, so base.Dispose below is not reached in that case.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public bool start() {
    bool ret = ixdedorSWIGPINVOKE.Thread_start(swigCPtr);
    return ret;
  }

  public void stop() {
    ixdedorSWIGPINVOKE.Thread_stop(swigCPtr);
  }

  public uint getId() {
    uint ret = ixdedorSWIGPINVOKE.Thread_getId(swigCPtr);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.Thread_getIndex(swigCPtr);
    return ret;
  }

  static public Thread getCurrentThread() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Thread_getCurrentThread();
    // Created with cMemoryOwn false, so this class's Dispose neither unreferences nor throws for
    // it.
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  static public string getCurrentThreadDescription() {
    string ret = ixdedorSWIGPINVOKE.Thread_getCurrentThreadDescription();
    return ret;
  }

  static public Thread getThread(uint id) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Thread_getThread(id);
    // getThread resolves a numeric id the same way; when native code returns a zero pointer for
    // the id, the result is null.
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  static public Thread getMainThread() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Thread_getMainThread();
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  static public void makeCurrentThreadMainThread() {
    ixdedorSWIGPINVOKE.Thread_makeCurrentThreadMainThread();
  }

  static public Thread registerAsIxdedorThread() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Thread_registerAsIxdedorThread();
    // Like the other lookups, the result is a non-owning wrapper, or null for a zero pointer.
    Thread ret = (cPtr == global::System.IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  static public void unregisterAsIxdedorThread() {
    ixdedorSWIGPINVOKE.Thread_unregisterAsIxdedorThread();
  }

  public SWIGTYPE_p_std__mt19937 getRandomGenerator() {
    // Unlike the Thread lookups, the wrapper is built without a zero-pointer check and does not
    // own the generator.
    SWIGTYPE_p_std__mt19937 ret = new SWIGTYPE_p_std__mt19937(ixdedorSWIGPINVOKE.Thread_getRandomGenerator(swigCPtr), false);
    return ret;
  }

  static public bool isMainThread() {
    bool ret = ixdedorSWIGPINVOKE.Thread_isMainThread();
    return ret;
  }

  static public bool isShuttingDown() {
    bool ret = ixdedorSWIGPINVOKE.Thread_isShuttingDown();
    return ret;
  }

  static public void setEnableJobTimeline(bool flag) {
    ixdedorSWIGPINVOKE.Thread_setEnableJobTimeline(flag);
  }

  static public bool getEnableJobTimeline() {
    bool ret = ixdedorSWIGPINVOKE.Thread_getEnableJobTimeline();
    return ret;
  }

  /// <summary>
  /// The three overloads call separate native entry points; leaving out extraData, or extraData and
  /// extraDataTitle, selects the native overload without them, so any defaults are applied
  /// natively.
  /// </summary>
  public void reportSystemJob(ulong startTick, ulong endTick, string description, string extraDataTitle, double extraData) {
    ixdedorSWIGPINVOKE.Thread_reportSystemJob__SWIG_0(swigCPtr, startTick, endTick, description, extraDataTitle, extraData);
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description, string extraDataTitle) {
    ixdedorSWIGPINVOKE.Thread_reportSystemJob__SWIG_1(swigCPtr, startTick, endTick, description, extraDataTitle);
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description) {
    ixdedorSWIGPINVOKE.Thread_reportSystemJob__SWIG_2(swigCPtr, startTick, endTick, description);
  }

  public double getOverheadTime() {
    double ret = ixdedorSWIGPINVOKE.Thread_getOverheadTime(swigCPtr);
    return ret;
  }

  public void resetOverheadTime() {
    ixdedorSWIGPINVOKE.Thread_resetOverheadTime(swigCPtr);
  }

  public Uuid generateUuid() {
    // The Uuid wrapper is created as owner, so the returned native value is released through the
    // Uuid's own disposal, not this Thread.
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.Thread_generateUuid(swigCPtr), true);
    return ret;
  }

  static public void initThreadSystem() {
    ixdedorSWIGPINVOKE.Thread_initThreadSystem();
  }

  static public void exportAllTimelines() {
    ixdedorSWIGPINVOKE.Thread_exportAllTimelines();
  }

  static public void resetStartTick() {
    ixdedorSWIGPINVOKE.Thread_resetStartTick();
  }

  static public void flushTimelineLogs() {
    ixdedorSWIGPINVOKE.Thread_flushTimelineLogs();
  }

  static public SWIGTYPE_p_pthread_key_t allocatePerThreadStorage() {
    // The key wrapper is marked as owner; readPerThreadStorage, writePerThreadStorage and
    // freePerThreadStorage take this same wrapper and pass its pointer on.
    SWIGTYPE_p_pthread_key_t ret = new SWIGTYPE_p_pthread_key_t(ixdedorSWIGPINVOKE.Thread_allocatePerThreadStorage(), true);
    return ret;
  }

  static public global::System.IntPtr readPerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    global::System.IntPtr ret = ixdedorSWIGPINVOKE.Thread_readPerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    return ret;
  }

  static public void writePerThreadStorage(SWIGTYPE_p_pthread_key_t key, global::System.IntPtr data) {
    ixdedorSWIGPINVOKE.Thread_writePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key), data);
    // The native side records an exception instead of throwing across the boundary; it is checked
    // right after the call and rethrown here as a managed exception.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  static public void freePerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    ixdedorSWIGPINVOKE.Thread_freePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    // Same pending-exception check as in writePerThreadStorage.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get and set crosses into native code; nothing is cached on the managed side.
  /// </summary>
  static public bool immediateLogging {
    set {
      ixdedorSWIGPINVOKE.Thread_immediateLogging_set(value);
    } 
    get {
      bool ret = ixdedorSWIGPINVOKE.Thread_immediateLogging_get();
      return ret;
    } 
  }

  /// <summary>
  /// format is passed as one string with no argument list, so any placeholders in it reach native
  /// code unchanged.
  /// </summary>
  static public int log(string format) {
    int ret = ixdedorSWIGPINVOKE.Thread_log(format);
    return ret;
  }

  static public void flushLogs() {
    ixdedorSWIGPINVOKE.Thread_flushLogs();
  }

  public SWIGTYPE_p_ixdedorData__EntityStorageRef popTimelineEntryStorage() {
    SWIGTYPE_p_ixdedorData__EntityStorageRef ret = new SWIGTYPE_p_ixdedorData__EntityStorageRef(ixdedorSWIGPINVOKE.Thread_popTimelineEntryStorage(swigCPtr), true);
    return ret;
  }

  public void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.Thread_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = ixdedorSWIGPINVOKE.Thread_getEnableRebind(swigCPtr);
    return ret;
  }

  static public void addTask(Task task) {
    // Task.getCPtr turns a null task into a zero pointer, which native code then receives.
    ixdedorSWIGPINVOKE.Thread_addTask(Task.getCPtr(task));
  }

  static public SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t getPromotedThreads() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Thread_getPromotedThreads();
    // Null for a zero pointer; otherwise a non-owning wrapper around the native table.
    SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Derives from CSBase rather than a wrapped native base, so ownership is tracked in its own
  /// swigCMemOwn field and disposal ends here without a base.Dispose call.
  /// </summary>
  public class LocalAllocator : CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public LocalAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(LocalAllocator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Releases an owned native allocator if Dispose was never called.
    /// </summary>
    ~LocalAllocator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit release the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // 'delete' may already have been called on objects which have proper delete methods
            }
          }
        } else {
          // An owned, non-referenced allocator is deleted through its native destructor; the flag
          // is cleared first so a second Dispose cannot delete it again.
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_Thread_LocalAllocator(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Creates a new native allocator and takes ownership of it.
    /// </summary>
    public LocalAllocator() : this(ixdedorSWIGPINVOKE.new_Thread_LocalAllocator(), true) {
    }

    public void setContainer(Container container) {
      ixdedorSWIGPINVOKE.Thread_LocalAllocator_setContainer(swigCPtr, Container.getCPtr(container));
    }

    public global::System.IntPtr allocateBytes(uint numBytes) {
      global::System.IntPtr ret = ixdedorSWIGPINVOKE.Thread_LocalAllocator_allocateBytes(swigCPtr, numBytes);
      return ret;
    }

    /// <summary>
    /// The byte count is passed along with the pointer, so callers need to keep the numBytes used
    /// for each buffer.
    /// </summary>
    public void deallocateBytes(global::System.IntPtr buffer, uint numBytes) {
      ixdedorSWIGPINVOKE.Thread_LocalAllocator_deallocateBytes(swigCPtr, buffer, numBytes);
    }

  }

}

}
