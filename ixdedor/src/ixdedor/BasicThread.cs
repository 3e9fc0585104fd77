/*
 * Wraps a native thread object. start launches it, run is a virtual method, and join, detach and
 * cancel end its use, while joinable and getThreadState report its status. Each instance call
 * forwards the held pointer to native code. setThreadAffinity passes its 64-bit mask through
 * unchanged. getCurrentThreadHandle is static and needs no instance.
 */
namespace ixdedor {
public class BasicThread : ixdedor.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public BasicThread(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BasicThread obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~BasicThread() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned thread that is not reference-counted is deleted directly.
          ixdedorSWIGPINVOKE.delete_BasicThread(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// The members take the values 0 to 5 in declaration order, from THREAD_NEW as 0 to
  /// THREAD_CANCELLED as 5.
  /// </summary>
  public enum ThreadState {
    THREAD_NEW,
    THREAD_RUNNING,
    THREAD_DETACHED,
    THREAD_DONE,
    THREAD_JOINED,
    THREAD_CANCELLED
  }




  /// <summary>
  /// Takes ownership of a newly created native thread object.
  /// </summary>
  public BasicThread() : this(ixdedorSWIGPINVOKE.new_BasicThread(), true) {
  }

  virtual public void run() {
    ixdedorSWIGPINVOKE.BasicThread_run(swigCPtr);
  }

  public bool start() {
    return ixdedorSWIGPINVOKE.BasicThread_start(swigCPtr);
  }

  public void cancel() {
    ixdedorSWIGPINVOKE.BasicThread_cancel(swigCPtr);
  }

  public bool join() {
    return ixdedorSWIGPINVOKE.BasicThread_join(swigCPtr);
  }

  public void detach() {
    ixdedorSWIGPINVOKE.BasicThread_detach(swigCPtr);
  }

  public bool joinable() {
    return ixdedorSWIGPINVOKE.BasicThread_joinable(swigCPtr);
  }

  public uint getThreadState() {
    // The state comes back as a raw uint, not as a ThreadState.
    return ixdedorSWIGPINVOKE.BasicThread_getThreadState(swigCPtr);
  }

  public bool setThreadAffinity(ulong cpumask) {
    return ixdedorSWIGPINVOKE.BasicThread_setThreadAffinity(swigCPtr, cpumask);
  }

  public static SWIGTYPE_p_std__thread__native_handle_type getCurrentThreadHandle() {
    // Unlike the other accessors in these wrappers, this one creates its result with ownership set
    // to true.
    SWIGTYPE_p_std__thread__native_handle_type ret = new SWIGTYPE_p_std__thread__native_handle_type(ixdedorSWIGPINVOKE.BasicThread_getCurrentThreadHandle(), true);
    return ret;
  }
}
}
