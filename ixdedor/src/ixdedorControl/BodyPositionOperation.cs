/*
 * Wraps a native operation built from a start time, an end time, a rigid body and a target
 * position. The operation is driven through activate, update and deactivate calls, and each one
 * passes a time to the native side. It derives directly from CSBase rather than from another
 * wrapper, so it keeps its own ownership flag and finalizer.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class BodyPositionOperation : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells whether disposal may release the native object; it is cleared once the object is
  /// released.
  /// </summary>
  protected bool swigCMemOwn;

  public BodyPositionOperation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BodyPositionOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


   /// <summary>
   /// The finalizer path runs the same release logic with disposing set to false.
   /// </summary>
   ~BodyPositionOperation() {
     Dispose(false);
   }

   public void Dispose() {
     Dispose(true);
     // After explicit disposal the finalizer is suppressed, because nothing remains to release.
     global::System.GC.SuppressFinalize(this);
   }

   /// <summary>
   /// Locks this object and clears the flag before releasing, so the release runs at most once.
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

  public BodyPositionOperation(double startTime, double endTime, ixdedor.RigidBody body, ixdedor.Vec3 targetPosition) : this(ixdedorControlSWIGPINVOKE.new_BodyPositionOperation__SWIG_0(startTime, endTime, ixdedor.RigidBody.getCPtr(body), targetPosition), true) {
  }

  public virtual void activate(double time) {
    ixdedorControlSWIGPINVOKE.BodyPositionOperation_activate(swigCPtr, time);
  }

  public virtual void update(double time) {
    ixdedorControlSWIGPINVOKE.BodyPositionOperation_update(swigCPtr, time);
  }

  public virtual void deactivate(double time) {
    ixdedorControlSWIGPINVOKE.BodyPositionOperation_deactivate(swigCPtr, time);
  }

  public BodyPositionOperation() : this(ixdedorControlSWIGPINVOKE.new_BodyPositionOperation__SWIG_1(), true) {
  }

}

}
