/*
 * Wraps a native operation built from a time window, a Constraint1DOF and a target angle, with an
 * optional Hermite flag. It is stepped through activate, update and deactivate, each taking a time
 * value. A winding value can be set and read between those calls. Like the other CSBase-derived
 * wrappers, it keeps its own ownership flag and finalizer and releases through the locked Dispose
 * path.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class ConstraintAngleOperation : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper may release the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public ConstraintAngleOperation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintAngleOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


   ~ConstraintAngleOperation() {
     Dispose(false);
   }

   public void Dispose() {
     Dispose(true);
     global::System.GC.SuppressFinalize(this);
   }

   /// <summary>
   /// Locks and clears ownership before releasing, so only the first of Dispose and the finalizer
   /// acts. An owned, non-referenced object makes it throw.
   /// </summary>
   protected virtual void Dispose(bool disposing) {
     lock(this) {
       if (isReferencedClass()) {
         if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
           swigCMemOwn = false;
           try {
             unreference();
           } catch (System.AccessViolationException) {}
         }
       } else {
         if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
           swigCMemOwn = false;
           throw new global::System.MethodAccessException("C++ destructor does not have public access");
         }
       }
     }
   }

  public ConstraintAngleOperation(double startTime, double endTime, ixdedor.Constraint1DOF constraint, double targetAngle, bool useHermite) : this(ixdedorControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_0(startTime, endTime, ixdedor.Constraint1DOF.getCPtr(constraint), targetAngle, useHermite), true) {
  }

  /// <summary>
  /// Without useHermite, the native overload supplies that setting itself.
  /// </summary>
  public ConstraintAngleOperation(double startTime, double endTime, ixdedor.Constraint1DOF constraint, double targetAngle) : this(ixdedorControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_1(startTime, endTime, ixdedor.Constraint1DOF.getCPtr(constraint), targetAngle), true) {
  }

  public void setWinding(double winding) {
    // The value is stored natively, and the managed side does no range check.
    ixdedorControlSWIGPINVOKE.ConstraintAngleOperation_setWinding(swigCPtr, winding);
  }

  public double getWinding() {
    return ixdedorControlSWIGPINVOKE.ConstraintAngleOperation_getWinding(swigCPtr);
  }

  public virtual void activate(double time) {
    // activate, update and deactivate each forward the time unchanged to the matching native
    // function.
    ixdedorControlSWIGPINVOKE.ConstraintAngleOperation_activate(swigCPtr, time);
  }

  public virtual void update(double time) {
    ixdedorControlSWIGPINVOKE.ConstraintAngleOperation_update(swigCPtr, time);
  }

  public virtual void deactivate(double time) {
    ixdedorControlSWIGPINVOKE.ConstraintAngleOperation_deactivate(swigCPtr, time);
  }

  public ConstraintAngleOperation() : this(ixdedorControlSWIGPINVOKE.new_ConstraintAngleOperation__SWIG_2(), true) {
  }

}

}
