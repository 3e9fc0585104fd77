/*
 * Wraps a native lift-force algorithm used with WindAndWaterController object data and triangle
 * data. Unlike most wrappers here, it is a root class: it stores ownership itself and carries the
 * finalizer and IDisposable pattern directly. updateInteraction takes an object and its triangle
 * container. calculate takes one triangle and writes its results into the force and torque
 * arguments.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class LiftForceAlgorithm : ixdedor.CSBase, IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True while disposal should release the native object. It is cleared before release so that
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer without an upcast, since no wrapped native base class sits above this
  /// type.
  /// </summary>
  public LiftForceAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LiftForceAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }

  /// <summary>
  /// Calls Dispose(false), so release is still attempted when Dispose was never called explicitly.
  /// </summary>
  ~LiftForceAlgorithm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses finalization after explicit disposal, so the release path does not run a second
    // time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
    }
  }

  public LiftForceAlgorithm() : this(ixdedorModelSWIGPINVOKE.new_LiftForceAlgorithm(), true) {
  }

  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
    ixdedorModelSWIGPINVOKE.LiftForceAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// force and torque are passed by reference and receive the native results. A pending native
  /// exception is rethrown after the call.
  /// </summary>
  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref ixdedor.Vec3 force, ref ixdedor.Vec3 torque) {
    ixdedorModelSWIGPINVOKE.LiftForceAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref force, ref torque);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
