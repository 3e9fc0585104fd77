/*
 * Wraps a native Referenced object whose exposed state is one double, written by setTimeStep and
 * read by getTimeStep through the native handle. Both constructors create a native object the
 * wrapper owns, either with no arguments or from a clock reference. Disposal drops a reference or
 * deletes the native object, then lets the Referenced base finish.
 */
namespace ixdedor {
public class TimeGovernor : Referenced {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public TimeGovernor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.TimeGovernor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TimeGovernor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.TimeGovernor_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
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
          // Unlike Thread, an owned, non-referenced instance is deleted natively here instead of
          // causing a throw.
          ixdedorSWIGPINVOKE.delete_TimeGovernor(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public TimeGovernor() : this(ixdedorSWIGPINVOKE.new_TimeGovernor__SWIG_0(), true) {
  }

  public TimeGovernor(SWIGTYPE_p_ixdedor__ClockRef clock) : this(ixdedorSWIGPINVOKE.new_TimeGovernor__SWIG_1(SWIGTYPE_p_ixdedor__ClockRef.getCPtr(clock)), true) {
    // A native exception recorded during construction is rethrown after the handle is already
    // stored, so the constructor throws even though the wrapper was set up.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so subclasses can override; this version hands h to native code with no range check on
  /// the managed side.
  /// </summary>
  public virtual void setTimeStep(double h) {
    ixdedorSWIGPINVOKE.TimeGovernor_setTimeStep(swigCPtr, h);
  }

  public virtual double getTimeStep() {
    double ret = ixdedorSWIGPINVOKE.TimeGovernor_getTimeStep(swigCPtr);
    return ret;
  }

}

}
