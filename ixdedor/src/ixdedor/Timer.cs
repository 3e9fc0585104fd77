/*
 * Wraps a native timer whose wrapper tracks ownership in its own swigCMemOwn field. The
 * constructors create and own a native timer, with or without a startImmediately argument, and
 * instance calls start, stop, reset and read it through the handle. Static helpers read the
 * current tick, convert a tick count to milliseconds and call initClockSpeed, all without an
 * instance.
 */
namespace ixdedor {
public class Timer : CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Timer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Timer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Releases an owned native timer if Dispose was never called.
  /// </summary>
  ~Timer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// No base.Dispose call follows; an owned, non-referenced timer is deleted natively once, because
  /// the flag is cleared before the delete.
  /// </summary>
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
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Timer(swigCPtr);
        }
      }
    }
  }

  public Timer(bool startImmediately) : this(ixdedorSWIGPINVOKE.new_Timer__SWIG_0(startImmediately), true) {
  }

  public Timer() : this(ixdedorSWIGPINVOKE.new_Timer__SWIG_1(), true) {
  }

  public void start() {
    ixdedorSWIGPINVOKE.Timer_start(swigCPtr);
  }

  public void stop() {
    ixdedorSWIGPINVOKE.Timer_stop(swigCPtr);
  }

  /// <summary>
  /// reset(bool) and reset() call separate native overloads, so the parameterless form leaves the
  /// restart choice to native code.
  /// </summary>
  public void reset(bool startAfterReset) {
    ixdedorSWIGPINVOKE.Timer_reset__SWIG_0(swigCPtr, startAfterReset);
  }

  public void reset() {
    ixdedorSWIGPINVOKE.Timer_reset__SWIG_1(swigCPtr);
  }

  public double getTime() {
    double ret = ixdedorSWIGPINVOKE.Timer_getTime(swigCPtr);
    return ret;
  }

  public ulong getNumTicks() {
    ulong ret = ixdedorSWIGPINVOKE.Timer_getNumTicks(swigCPtr);
    return ret;
  }

  public ulong getStartTick() {
    ulong ret = ixdedorSWIGPINVOKE.Timer_getStartTick(swigCPtr);
    return ret;
  }

  public bool isRunning() {
    bool ret = ixdedorSWIGPINVOKE.Timer_isRunning(swigCPtr);
    return ret;
  }

  static public ulong getCurrentTick() {
    ulong ret = ixdedorSWIGPINVOKE.Timer_getCurrentTick();
    return ret;
  }

  static public double convertToMs(ulong ticks) {
    // Conversion is done natively; only the tick count crosses the boundary.
    double ret = ixdedorSWIGPINVOKE.Timer_convertToMs(ticks);
    return ret;
  }

  static public void initClockSpeed() {
    ixdedorSWIGPINVOKE.Timer_initClockSpeed();
  }

}

}
