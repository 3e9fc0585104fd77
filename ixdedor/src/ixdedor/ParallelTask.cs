/*
 * Wraps a native parallel task that holds jobs and a dispatch callback, with each member
 * forwarding through ixdedorSWIGPINVOKE using swigCPtr. Jobs are added or cleared through native
 * calls, and the dispatch, pre and post jobs are read back as non-owning wrappers or null. The
 * base Task receives an upcast pointer while this class keeps its own. Disposal releases an owned
 * reference-counted object through unreference. An owned object that isn't reference counted makes
 * Dispose throw.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ParallelTask : Task {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Task gets the converted pointer, and swigCPtr keeps the unconverted one used by every
  /// call in this class.
  /// </summary>
  public ParallelTask(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParallelTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParallelTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParallelTask_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Under a lock, an owned non-zero handle either goes to unreference, with an access violation
  /// ignored, or causes MethodAccessException. In both cases the flag is cleared first, so a repeat
  /// call does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The parent C++ object has most likely already been deleted,
            // this exception may be caused by SWIG/.Net Garbage Collector.
            // Normally (since the compiler doesn't feed us with trace-information)
            // writing something in the catch clause are most probably wrong
            // since this happens when the GC is invoked.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Can't call Destructor on an instantiable abstract class.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before the native call. Any exception the native side left
  /// pending is rethrown once the owning wrapper exists.
  /// </summary>
  public ParallelTask(String name) : this(ixdedorSWIGPINVOKE.new_ParallelTask__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dispatch callback goes across as its native handle, with zero for null, and a pending
  /// native exception is rethrown after construction.
  /// </summary>
  public ParallelTask(String name, SWIGTYPE_p_ixdedor__Job__Delegate dispatchCallback) : this(ixdedorSWIGPINVOKE.new_ParallelTask__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_ixdedor__Job__Delegate.getCPtr(dispatchCallback)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addJob(SWIGTYPE_p_ixdedor__Job job) {
    ixdedorSWIGPINVOKE.ParallelTask_addJob(swigCPtr, SWIGTYPE_p_ixdedor__Job.getCPtr(job));
  }

  public void removeAllJobs() {
    ixdedorSWIGPINVOKE.ParallelTask_removeAllJobs(swigCPtr);
  }

  public SWIGTYPE_p_Job getDispatchJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParallelTask_getDispatchJob(swigCPtr);
    // A zero pointer yields null. Otherwise the returned job wrapper is non-owning, so it carries
    // no responsibility for the native job's lifetime.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
  }

  public void setDispatch(SWIGTYPE_p_ixdedor__Job__Delegate dispatchCallback) {
    ixdedorSWIGPINVOKE.ParallelTask_setDispatch(swigCPtr, SWIGTYPE_p_ixdedor__Job__Delegate.getCPtr(dispatchCallback));
    // Unlike addJob and removeAllJobs, this call checks for a pending native exception and
    // rethrows it.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getPreJob and getPostJob both override the Task versions, and both return null for a zero
  /// pointer and a non-owning wrapper otherwise.
  /// </summary>
  public override SWIGTYPE_p_ixdedor__Job getPreJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParallelTask_getPreJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public override SWIGTYPE_p_ixdedor__Job getPostJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParallelTask_getPostJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public override void setTargetThread(Thread thread) {
    // A null thread is forwarded to native code as a zero handle, because Thread.getCPtr maps null
    // to zero.
    ixdedorSWIGPINVOKE.ParallelTask_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }

}

}
