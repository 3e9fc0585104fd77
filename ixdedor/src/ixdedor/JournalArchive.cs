/*
 * Wraps a native journal archive and its nested Session type so managed code can use them. Each
 * wrapper keeps its native pointer in a HandleRef, and its methods forward to ixdedorSWIGPINVOKE
 * entry points. Strings are converted to UTF-8 byte buffers going in and decoded from them coming
 * out. getSession and createNewSession return Session wrappers that do not own their native
 * object, and a Session can reach its archive again through getJournal. Many calls check
 * SWIGPendingException after the native call and rethrow whatever the native side raised; the
 * others report failure only through their return value.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle on a native archive object. The cMemoryOwn flag given at construction decides
/// whether this wrapper releases the native object in Dispose or only borrows it.
/// </summary>
public class JournalArchive : Referenced {
  /// <summary>
  /// Native pointer typed as this class. The base class holds its own upcast copy, so the two must
  /// be changed together (see ReconfigureSwigPointer). HandleRef keeps this wrapper from being
  /// collected while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer after JournalArchive_SWIGUpcast, while this class keeps
  /// the original cPtr. With cMemoryOwn true, Dispose drops a native reference; with false, the
  /// wrapper only borrows the object.
  /// </summary>
  public JournalArchive(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.JournalArchive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a JournalArchive into native calls. A null argument becomes a
  /// HandleRef holding IntPtr.Zero, so native code receives a null pointer instead of this method
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(JournalArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points both this wrapper and its base view at another native object. The base must receive the
  /// upcast form of the same pointer, or the two views would refer to different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.JournalArchive_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper, and swigCMemOwn is cleared before anything is released, so a
  /// repeated or concurrent Dispose finds nothing left to release. For reference-counted classes
  /// the release is unreference(), and an AccessViolationException from it is swallowed. For other
  /// classes an owned handle cannot be freed from here, so MethodAccessException is thrown.
  /// Wrappers that do not own their object, or hold a zero handle, go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Decodes the UTF-8 bytes returned by native code into the archive name; getPath below works the
  /// same way.
  /// </summary>
  public string getName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getName(swigCPtr));
    return ret;
  }

  public string getPath() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getPath(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Fills a NameVector supplied by the caller instead of returning a new one. A null vector
  /// reaches native code as a zero pointer, and any native exception is rethrown after the call.
  /// </summary>
  public void listSessionNames(NameVector result) {
    ixdedorSWIGPINVOKE.JournalArchive_listSessionNames(swigCPtr, NameVector.getCPtr(result));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code gives null. Otherwise a new Session wrapper with cMemoryOwn
  /// false is built on every call, so disposing it drops no native reference and two lookups give
  /// two distinct managed objects.
  /// </summary>
  public JournalArchive.Session getSession(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_getSession__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native session table as an opaque wrapper that does not own it. Unlike getSession
  /// there is no zero check, so a wrapper is returned even when the native pointer is null.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t getSessions() {
    SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t(ixdedorSWIGPINVOKE.JournalArchive_getSessions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Follows the same rules as getSession: null on a zero pointer, a non-owning wrapper otherwise.
  /// A pending native exception is thrown only after the wrapper has been built, which discards
  /// that wrapper.
  /// </summary>
  public virtual JournalArchive.Session createNewSession(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_createNewSession(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by name checks for a pending native exception. The overload that takes a Session
  /// reports only through its bool result.
  /// </summary>
  public bool removeSession(string name) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_removeSession__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSession(JournalArchive.Session session) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_removeSession__SWIG_1(swigCPtr, JournalArchive.Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// The session is passed by handle, so a null session reaches native code as a zero pointer. The
  /// new name is sent as UTF-8, and native errors are rethrown as managed exceptions.
  /// </summary>
  public virtual bool renameSession(JournalArchive.Session session, string newName) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_renameSession(swigCPtr, JournalArchive.Session.getCPtr(session), ixdedorSWIG.StringToUtf8Bytes(newName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// copySession and transferSession pass the target archive as a second handle. Neither checks for
  /// a pending native exception, so the bool result is the only failure signal.
  /// </summary>
  public bool copySession(JournalArchive.Session session, JournalArchive target) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_copySession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  public bool transferSession(JournalArchive.Session session, JournalArchive target) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_transferSession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  /// <summary>
  /// The four overloads map to four native entry points, __SWIG_0 to __SWIG_3. Two give the
  /// archive-level path, with or without a create flag, and two give a path for a session named by
  /// string, with or without that flag. Only the overloads taking a session name check for a
  /// pending native exception.
  /// </summary>
  public virtual string getCustomFilesPath(bool create) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_0(swigCPtr, create));
    return ret;
  }

  public virtual string getCustomFilesPath() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_1(swigCPtr));
    return ret;
  }

  /// <summary>
  /// sessionName is converted to UTF-8 and passed with the create flag; any native exception raised
  /// for it is rethrown here.
  /// </summary>
  public virtual string getCustomFilesPath(string sessionName, bool create) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName), create));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_3(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(sessionName)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The session is passed by handle, so the answer depends on the native object and not on which
  /// managed wrapper is used. Several wrappers can exist for one native session, since getSession
  /// builds a new one on each call.
  /// </summary>
  public bool isOwnerOf(JournalArchive.Session session) {
    bool ret = ixdedorSWIGPINVOKE.JournalArchive_isOwnerOf(swigCPtr, JournalArchive.Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// The count comes back as an unsigned 32-bit value.
  /// </summary>
  public  uint getNumSessions() {
    uint ret = ixdedorSWIGPINVOKE.JournalArchive_getNumSessions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reader and writer come back as opaque wrappers created with ownership false, or null when
  /// native code returns a zero pointer. No pending-exception check follows either call.
  /// </summary>
  public virtual SWIGTYPE_p_ixdedorData__DiskFrameReader createFrameReader(JournalArchive.Session session) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_createFrameReader(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_ixdedorData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__DiskFrameReader(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_ixdedorData__DiskFrameWriter createFrameWriter(JournalArchive.Session session) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_createFrameWriter(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_ixdedorData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__DiskFrameWriter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapper for one session of an archive, with the same handle, upcast and disposal rules as
  /// JournalArchive. The wrappers the archive hands out are created without ownership.
  /// </summary>
  public class Session : Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// Uses its own upcast entry point, JournalArchive_Session_SWIGUpcast, to build the pointer
    /// held by the base class.
    /// </summary>
    public Session(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.JournalArchive_Session_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(JournalArchive.Session obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.JournalArchive_Session_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release rule as JournalArchive.Dispose: only an owning wrapper with a non-zero handle
    /// releases anything, and it clears ownership first so later calls do nothing.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Static, so no session handle is needed; the name string is produced by native code and
    /// decoded from UTF-8.
    /// </summary>
    public static string generateNameFromCurrentDate() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_generateNameFromCurrentDate());
      return ret;
    }

    public string getName() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getName(swigCPtr));
      return ret;
    }

    public virtual string getPath() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getPath(swigCPtr));
      return ret;
    }

    /// <summary>
    /// Builds a new non-owning JournalArchive wrapper on every call, or null on a zero pointer.
    /// Repeated calls therefore return distinct managed objects, and reference equality between
    /// them does not hold.
    /// </summary>
    public JournalArchive getJournal() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_Session_getJournal__SWIG_0(swigCPtr);
      JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The format is passed as an opaque handle; any native exception raised while applying it is
    /// rethrown here.
    /// </summary>
    public void setHeaderFormat(SWIGTYPE_p_SerializedFrame__HeaderFormat format) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setHeaderFormat(swigCPtr, SWIGTYPE_p_SerializedFrame__HeaderFormat.getCPtr(format));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike most getters here, the wrapper is created with ownership true, so the returned format
    /// object belongs to the caller.
    /// </summary>
    public SWIGTYPE_p_SerializedFrame__HeaderFormat getHeaderFormat() {
      SWIGTYPE_p_SerializedFrame__HeaderFormat ret = new SWIGTYPE_p_SerializedFrame__HeaderFormat(ixdedorSWIGPINVOKE.JournalArchive_Session_getHeaderFormat(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// firstFrameToRemove is passed as an unsigned frame index. No pending-exception check follows,
    /// so the bool result is the only failure signal.
    /// </summary>
    public virtual bool truncate(ulong firstFrameToRemove) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_truncate(swigCPtr, firstFrameToRemove);
      return ret;
    }

    /// <summary>
    /// Session-side copy and transfer take the target archive by handle; a null target reaches
    /// native code as a zero pointer.
    /// </summary>
    public bool copyTo(JournalArchive target) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_copyTo(swigCPtr, JournalArchive.getCPtr(target));
      return ret;
    }

    public bool transferTo(JournalArchive target) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_transferTo(swigCPtr, JournalArchive.getCPtr(target));
      return ret;
    }

    /// <summary>
    /// The overload with a bool passes a create flag to native code; the overload without it calls
    /// a separate entry point.
    /// </summary>
    public virtual string getScenePath(bool create) {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_0(swigCPtr, create));
      return ret;
    }

    public virtual string getScenePath() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_1(swigCPtr));
      return ret;
    }

    public virtual bool unpackSceneFile() {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_unpackSceneFile(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Session-level counterparts of the archive's custom-files paths, with separate entry points
    /// for the forms with and without the flag.
    /// </summary>
    public virtual string getCustomFilesPath(bool create) {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_0(swigCPtr, create));
      return ret;
    }

    public virtual string getCustomFilesPath() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_1(swigCPtr));
      return ret;
    }

    /// <summary>
    /// Both key and value are converted to UTF-8, and native errors surface as managed exceptions
    /// after the call.
    /// </summary>
    public virtual bool recordExtraData(string key, string value) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_recordExtraData(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key), ixdedorSWIG.StringToUtf8Bytes(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Out-parameter form: the value is written into the caller's String wrapper and the bool
    /// reports the outcome. The single-argument overload below returns the text directly instead.
    /// </summary>
    public virtual bool retrieveExtraData(string key, SWIGTYPE_p_ixdedor__String value) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_ixdedor__String.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraData(string key) {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key)));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The JSON variants pair up the same way as the plain extra-data calls, each through its own
    /// native entry points.
    /// </summary>
    public bool recordExtraDataAsJSon(string key, string value) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_recordExtraDataAsJSon(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key), ixdedorSWIG.StringToUtf8Bytes(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool retrieveExtraDataAsJSon(string key, SWIGTYPE_p_ixdedor__String value) {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_ixdedor__String.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraDataAsJSon(string key) {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(key)));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned header wrapper owns its native object (ownership true) and is built without a
    /// zero check.
    /// </summary>
    public virtual SWIGTYPE_p_ixdedorData__Frame__Header getFrameHeader(ulong frameIndex) {
      SWIGTYPE_p_ixdedorData__Frame__Header ret = new SWIGTYPE_p_ixdedorData__Frame__Header(ixdedorSWIGPINVOKE.JournalArchive_Session_getFrameHeader(swigCPtr, frameIndex), true);
      return ret;
    }

    /// <summary>
    /// The frame IO is attached by handle only. getFrameIO returns a new non-owning wrapper, or
    /// null for a zero pointer.
    /// </summary>
    public void setFrameIO(SWIGTYPE_p_ixdedorData__FrameIO frameIO) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setFrameIO(swigCPtr, SWIGTYPE_p_ixdedorData__FrameIO.getCPtr(frameIO));
    }

    public SWIGTYPE_p_ixdedorData__FrameIO getFrameIO() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_Session_getFrameIO(swigCPtr);
      SWIGTYPE_p_ixdedorData__FrameIO ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__FrameIO(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Plots are passed as StructuredMessage handles. savePlot does not check for a pending native
    /// exception, while removePlot, getPlot and the two listing calls do.
    /// </summary>
    public virtual void savePlot(SWIGTYPE_p_ixdedorNet__StructuredMessage plot) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_savePlot(swigCPtr, SWIGTYPE_p_ixdedorNet__StructuredMessage.getCPtr(plot));
    }

    public virtual void removePlot(string plotName) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_removePlot(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(plotName));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A zero pointer gives null. The wrapper is built before the pending-exception check, so it is
    /// thrown away when native code raised an error.
    /// </summary>
    public virtual SWIGTYPE_p_ixdedorNet__StructuredMessage getPlot(string plotName) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_Session_getPlot(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(plotName));
      SWIGTYPE_p_ixdedorNet__StructuredMessage ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorNet__StructuredMessage(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both listing calls fill containers supplied by the caller: getAllPlots fills a vector of
    /// message handles, and getPlotList fills a StringVector.
    /// </summary>
    public virtual void getAllPlots(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t result) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_getAllPlots(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t.getCPtr(result));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void getPlotList(StringVector result) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_getPlotList(swigCPtr, StringVector.getCPtr(result));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// offset is signed, so it can be negative relative to currentFrameIndex. The resulting index
    /// is computed in native code and returned unsigned.
    /// </summary>
    public virtual ulong getNextFrameIndex(ulong currentFrameIndex, long offset) {
      ulong ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getNextFrameIndex(swigCPtr, currentFrameIndex, offset);
      return ret;
    }

    /// <summary>
    /// writeHeader and finalizeHeader return nothing and check for no pending exception, so native
    /// failures are not visible from here.
    /// </summary>
    public virtual void writeHeader() {
      ixdedorSWIGPINVOKE.JournalArchive_Session_writeHeader(swigCPtr);
    }

    public virtual void finalizeHeader() {
      ixdedorSWIGPINVOKE.JournalArchive_Session_finalizeHeader(swigCPtr);
    }

    public void setDate(SWIGTYPE_p_ixdedor__Date date) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setDate(swigCPtr, SWIGTYPE_p_ixdedor__Date.getCPtr(date));
    }

    /// <summary>
    /// Non-owning wrapper over the session date, or null on a zero pointer.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Date getDate() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_Session_getDate(swigCPtr);
      SWIGTYPE_p_ixdedor__Date ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Date(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The frame-range metadata that follows is made of plain setter/getter pairs forwarded to
    /// native code with no checks here: first and last index, first and last timestamp, time step,
    /// stride, frame count and computation time.
    /// </summary>
    public void setFirstFrameIndex(ulong startFrame) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setFirstFrameIndex(swigCPtr, startFrame);
    }

    public ulong getFirstFrameIndex() {
      ulong ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getFirstFrameIndex(swigCPtr);
      return ret;
    }

    public void setFirstFrameTimeStamp(double startTime) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setFirstFrameTimeStamp(swigCPtr, startTime);
    }

    public double getFirstFrameTimeStamp() {
      double ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getFirstFrameTimeStamp(swigCPtr);
      return ret;
    }

    public void setLastFrameIndex(ulong endFrame) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setLastFrameIndex(swigCPtr, endFrame);
    }

    public ulong getLastFrameIndex() {
      ulong ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getLastFrameIndex(swigCPtr);
      return ret;
    }

    public void setLastFrameTimeStamp(double endTime) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setLastFrameTimeStamp(swigCPtr, endTime);
    }

    public double getLastFrameTimeStamp() {
      double ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getLastFrameTimeStamp(swigCPtr);
      return ret;
    }

    public void setTimeStep(double timeStep) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setTimeStep(swigCPtr, timeStep);
    }

    public double getTimeStep() {
      double ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getTimeStep(swigCPtr);
      return ret;
    }

    public void setFrameStride(ulong stride) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setFrameStride(swigCPtr, stride);
    }

    public ulong getFrameStride() {
      ulong ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getFrameStride(swigCPtr);
      return ret;
    }

    public void setNumFrames(ulong numFrames) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setNumFrames(swigCPtr, numFrames);
    }

    public ulong getNumFrames() {
      ulong ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getNumFrames(swigCPtr);
      return ret;
    }

    public void setComputationTime(double computationTime) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setComputationTime(swigCPtr, computationTime);
    }

    public double getComputationTime() {
      double ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getComputationTime(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The version string goes through UTF-8 conversion and a pending-exception check; the numeric
    /// version is a uint with neither.
    /// </summary>
    public void setIxdedorVersionString(string version) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setIxdedorVersionString(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(version));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getIxdedorVersionString() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.JournalArchive_Session_getIxdedorVersionString(swigCPtr));
      return ret;
    }

    public void setIxdedorVersionNumber(uint version) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setIxdedorVersionNumber(swigCPtr, version);
    }

    public uint getIxdedorVersionNumber() {
      uint ret = ixdedorSWIGPINVOKE.JournalArchive_Session_getIxdedorVersionNumber(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Format flags (real width, architecture width, byte order) are read and written as separate
    /// booleans.
    /// </summary>
    public bool is64BitReal() {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_is64BitReal(swigCPtr);
      return ret;
    }

    public bool is64BitArchitecture() {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_is64BitArchitecture(swigCPtr);
      return ret;
    }

    public bool isLittleEndian() {
      bool ret = ixdedorSWIGPINVOKE.JournalArchive_Session_isLittleEndian(swigCPtr);
      return ret;
    }

    public void set64BitReal(bool flag) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_set64BitReal(swigCPtr, flag);
    }

    public void set64BitArchitecture(bool flag) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_set64BitArchitecture(swigCPtr, flag);
    }

    public void setLittleEndian(bool flag) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setLittleEndian(swigCPtr, flag);
    }

    /// <summary>
    /// The header is attached by handle. getSimulationHeader wraps the result as a non-owning
    /// Component, or null on a zero pointer.
    /// </summary>
    public void setSimulationHeader(ixdedor.Component header) {
      ixdedorSWIGPINVOKE.JournalArchive_Session_setSimulationHeader(swigCPtr, ixdedor.Component.getCPtr(header));
    }

    public ixdedor.Component getSimulationHeader() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.JournalArchive_Session_getSimulationHeader(swigCPtr);
      ixdedor.Component ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Component(cPtr, false);
      return ret;
    }

  }

}

}
