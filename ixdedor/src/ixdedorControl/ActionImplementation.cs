/*
 * Wraps a native action implementation, created either as an owner from a time value or as a
 * non-owner around an existing pointer, such as the one Action.getImplementation returns. Its
 * methods pass this object's handle to ixdedorControlSWIGPINVOKE to trigger it, read its time and
 * run visitor operations. Visitor and callback arguments are opaque pointer wrappers passed
 * through their own getCPtr. Pointer bookkeeping and Dispose follow the same pattern as Action.
 */
namespace ixdedorControl {
  using System;
  using System.Runtime.InteropServices;

  public class ActionImplementation : ixdedor.Referenced {
    /// <summary>
    /// Holds the pointer as received, while the base holds the result of
    /// ActionImplementation_SWIGUpcast; calls in this class use this field.
    /// </summary>
    internal new HandleRef swigCPtr;

    public ActionImplementation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new static HandleRef getCPtr(ActionImplementation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ActionImplementation_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // As in Action, an owned wrapper that is not reference-counted raises
            // MethodAccessException here instead of freeing the native object, after clearing
            // ownership.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native implementation and takes ownership, so its Dispose releases it, unlike
    /// wrappers obtained from Action.getImplementation.
    /// </summary>
    public ActionImplementation(double time) : this(ixdedorControlSWIGPINVOKE.new_ActionImplementation(time), true) {
    }

    /// <summary>
    /// Virtual with the time argument, while the parameterless trigger below is not virtual and
    /// calls its own native overload.
    /// </summary>
    public virtual void trigger(double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_0(swigCPtr, time);
    }

    public void trigger() {
      ixdedorControlSWIGPINVOKE.ActionImplementation_trigger__SWIG_1(swigCPtr);
    }

    public double getTime() {
      return ixdedorControlSWIGPINVOKE.ActionImplementation_getTime(swigCPtr);
    }

    public virtual void visit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_visit__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), time);
    }

    public virtual void visit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, ActionImplementation end, double time) {
      // end is passed through getCPtr, so a null end reaches native code as a zero pointer.
      ixdedorControlSWIGPINVOKE.ActionImplementation_visit__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), ActionImplementation.getCPtr(end), time);
    }

    /// <summary>
    /// The four dispatchVisit overloads differ only in the callback type of begin, and each maps to
    /// its own native entry, __SWIG_0 to __SWIG_3. C# picks the overload from the static type of
    /// begin.
    /// </summary>
    public virtual void dispatchVisit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, SWIGTYPE_p_ixdedorControl__CallbackActionImplementation begin, double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_ixdedorControl__CallbackActionImplementation.getCPtr(begin), time);
    }

    public virtual void dispatchVisit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t begin, double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t.getCPtr(begin), time);
    }

    public virtual void dispatchVisit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t begin, double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t.getCPtr(begin), time);
    }

    public virtual void dispatchVisit(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor operation, SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t begin, double time) {
      ixdedorControlSWIGPINVOKE.ActionImplementation_dispatchVisit__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor.getCPtr(operation), SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t.getCPtr(begin), time);
    }
  }
}
