namespace ixdedor {
using System;

/**
 * Notification system in a singleton, provides an interface to the user
 * when errors/warnings/info is wanted.
 */
public class Notify : Singleton {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, because the native base subobject may sit at a
  /// different address than the derived one.
  /// </summary>
  public Notify(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Notify_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Notify obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both the derived pointer and the upcast base pointer are replaced together so the two stay
    // in step.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Notify_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }

      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Notify(swigCPtr);
        }
      }
      // The base dispose runs inside the same lock, after this level has given up ownership.
      base.Dispose(disposing);
    }
  }

  /*
   * Possible output mechanisms.
   */
  public enum NotifyLevel {
    /// <summary>
    /// The values are sequential from zero and are passed to native code as int, so reordering them
    /// changes their meaning in native code.
    /// </summary>
    NOTIFY_DEBUG,
    NOTIFY_INFO,
    NOTIFY_WARNING,
    NOTIFY_ERROR,
    /** Restores output mode after a push */
    NOTIFY_END,
    /** Clears output buffer and restores output mode after a push */
    NOTIFY_CLEAR,
    /** Save current output mode */
    NOTIFY_PUSH,
    /** Prints to log only except if notify level selection contains NOTIFY_TO_CONSOLE_AND_LOG */
    NOTIFY_LOGONLY
  }

  /**
   * Get the singleton notifier instance.
   * @return The only notifier instance available to the user.
   */
  public static Notify instance() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Notify_instance();
    // The singleton is wrapped without ownership, so disposing this wrapper never deletes the
    // shared notifier.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Notify(cPtr, false);
  }

  /**
   * Direct access to underlying output mechanism. Avoid using it if you
   * are not certain about the state of the notifier.
   */
  public SWIGTYPE_p_ixdedor__LogStream logStream() {
    // The stream is wrapped without ownership and stays valid only as long as the notifier does.
    return new SWIGTYPE_p_ixdedor__LogStream(ixdedorSWIGPINVOKE.Notify_logStream__SWIG_0(swigCPtr), false);
  }

  /**
   * Get the current selection of notification level.
   */
  public Notify.NotifyLevel getNotifyLevel() {
    return (Notify.NotifyLevel)ixdedorSWIGPINVOKE.Notify_getNotifyLevel(swigCPtr);
  }

  /**
   * Set the current selection of notification level.
   * @param level
   */
  public void setNotifyLevel(Notify.NotifyLevel level) {
    ixdedorSWIGPINVOKE.Notify_setNotifyLevel__SWIG_0(swigCPtr, (int)level);
  }

  /**
   * Open a log file, to save output to file.
   * @param filename The name of the file to create/overwrite.
   * @return True on success.
   */
  public bool openLog(string filename) {
    bool ret = ixdedorSWIGPINVOKE.Notify_openLog(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   Set which notify level selection the log should use.
   @see notifyLevel_e
   @param notify level
   */
  public void setLogNotifyLevel(Notify.NotifyLevel l) {
    ixdedorSWIGPINVOKE.Notify_setLogNotifyLevel(swigCPtr, (int)l);
  }

  public bool getThrowOnError() {
    return ixdedorSWIGPINVOKE.Notify_getThrowOnError(swigCPtr);
  }

  /**
   * Automatically throw an exception when an error message occurrs?
   */
  public void setThrowOnError(bool v) {
    ixdedorSWIGPINVOKE.Notify_setThrowOnError(swigCPtr, v);
  }

  /**
   * Break when an error message occurs?
   */
  public void setBreakOnError(bool f) {
    ixdedorSWIGPINVOKE.Notify_setBreakOnError(swigCPtr, f);
  }

  public bool getBreakOnError() {
    return ixdedorSWIGPINVOKE.Notify_getBreakOnError(swigCPtr);
  }

  /**
   * Adds the specified callback to an vector callback to be handled for messages
   * with notify levels that fit the specified level.
   * @param callback Callback that will be handle messages.
   * @param notifyLevel The notify level that mathes the messages that should go through the callback.
   */
  public void addCallback(NotifyCallback callback, Notify.NotifyLevel l) {
    ixdedorSWIGPINVOKE.Notify_addCallback(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
  }

  /**
   * Removes the callback if it is present.
   * @return True if callback was found and removed.
   */
  public bool removeCallback(NotifyCallback callback) {
    return ixdedorSWIGPINVOKE.Notify_removeCallback(swigCPtr, NotifyCallback.getCPtr(callback));
  }

  /**
   * Sets a new notify level for an existing callback. Will return false if callback does not
   * exist.
   */
  public bool setNotifyLevel(NotifyCallback callback, Notify.NotifyLevel l) {
    return ixdedorSWIGPINVOKE.Notify_setNotifyLevel__SWIG_1(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
  }

  public void setOutputMode(Notify.NotifyLevel l) {
    ixdedorSWIGPINVOKE.Notify_setOutputMode(swigCPtr, (int)l);
  }

  public Notify.NotifyLevel getOutputMode() {
    return (Notify.NotifyLevel)ixdedorSWIGPINVOKE.Notify_getOutputMode(swigCPtr);
  }

  public bool getToLogOnly() {
    return ixdedorSWIGPINVOKE.Notify_getToLogOnly(swigCPtr);
  }

  public void setToLogOnly(bool f) {
    ixdedorSWIGPINVOKE.Notify_setToLogOnly(swigCPtr, f);
  }

  public SWIGTYPE_p_std__ios_base__fmtflags setf(SWIGTYPE_p_std__ios_base__fmtflags _Newfmtflags) {
    // The returned flags are wrapped with ownership true, so this wrapper frees the native copy
    // when disposed.
    SWIGTYPE_p_std__ios_base__fmtflags ret = new SWIGTYPE_p_std__ios_base__fmtflags(ixdedorSWIGPINVOKE.Notify_setf(swigCPtr, SWIGTYPE_p_std__ios_base__fmtflags.getCPtr(_Newfmtflags)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t clearString() {
    return new SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t(ixdedorSWIGPINVOKE.Notify_clearString(swigCPtr), false);
  }

  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t end() {
    return new SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t(ixdedorSWIGPINVOKE.Notify_end(swigCPtr), false);
  }

  public SWIGTYPE_p_ModifierT_int_t push() {
    return new SWIGTYPE_p_ModifierT_int_t(ixdedorSWIGPINVOKE.Notify_push(swigCPtr), false);
  }

  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t logOnly() {
    return new SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t(ixdedorSWIGPINVOKE.Notify_logOnly(swigCPtr), false);
  }

  /*
   * Error handling.
   */
  public void debug(string function, int line, string file, string msg) {
    // Function and file names are marshalled by the default string conversion. Only the message is
    // sent as UTF-8 bytes.
    ixdedorSWIGPINVOKE.Notify_debug__SWIG_0(swigCPtr, function, line, file, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string function, int line, string file, string msg) {
    ixdedorSWIGPINVOKE.Notify_info__SWIG_0(swigCPtr, function, line, file, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string function, int line, string file, string msg) {
    ixdedorSWIGPINVOKE.Notify_warning__SWIG_0(swigCPtr, function, line, file, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string function, int line, string file, string msg) {
    ixdedorSWIGPINVOKE.Notify_error__SWIG_0(swigCPtr, function, line, file, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void debug(string msg) {
    ixdedorSWIGPINVOKE.Notify_debug__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string msg) {
    ixdedorSWIGPINVOKE.Notify_info__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string msg) {
    ixdedorSWIGPINVOKE.Notify_warning__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string msg) {
    ixdedorSWIGPINVOKE.Notify_error__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Pops printing selection.
   */
  public bool popPrintSelection(Notify.NotifyLevel l) {
    return ixdedorSWIGPINVOKE.Notify_popPrintSelection__SWIG_0(swigCPtr, (int)l);
  }

  public bool popPrintSelection() {
    return ixdedorSWIGPINVOKE.Notify_popPrintSelection__SWIG_1(swigCPtr);
  }

  public string buildString() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Notify_buildString(swigCPtr));
  }

  public string setDebugStrings(Notify.NotifyLevel l, string function, int line, string file) {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Notify_setDebugStrings(swigCPtr, (int)l, function, line, file));
  }

  public override void shutdown() {
    ixdedorSWIGPINVOKE.Notify_shutdown(swigCPtr);
  }

  /*
   * Selects what kind of extra data should be printed to the notify mechanism.
   * A user can for instance only want to print the filename and linenumber to
   * the notify mechanism, or the entire function tag. It is also possible to
   * select what data printed for each level of notification (debug, info,
   * warning and error). Selecting NO_PRINT will disallow printing to notify
   * system for the corresponding notification level.
   * @note: PRINT_ALL == PRINT_FILE | PRINT_TAG | PRINT_LINE | PRINT_FUNCTION
   */
  public enum NotifySelection {
    PRINT_NONE = 0,
    PRINT_FILE = 1 << 0,
    PRINT_TAG = 1 << 1,
    PRINT_LINE = 1 << 2,
    PRINT_FUNCTION = 1 << 3,
    /// <summary>
    /// This value equals PRINT_FUNCTION, so it cannot be told apart from it in a bitmask.
    /// </summary>
    PRINT_SELECTION_END = 8,
    /// <summary>
    /// PRINT_DEFAULT is 2 | 8 = 10, which is the tag plus the function name.
    /// </summary>
    PRINT_DEFAULT = PRINT_TAG | PRINT_FUNCTION,
    /// <summary>
    /// PRINT_ALL is 1 | 2 | 4 | 8 = 15.
    /// </summary>
    PRINT_ALL = PRINT_FILE | PRINT_TAG | PRINT_LINE | PRINT_FUNCTION
  }

}

}
