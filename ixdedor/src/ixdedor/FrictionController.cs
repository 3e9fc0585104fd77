/*
 * Wraps a native friction controller constraint. Each call goes to ixdedorSWIGPINVOKE with this
 * class's own pointer, while the BasicControllerConstraint base keeps the pointer converted by
 * FrictionController_SWIGUpcast. Ownership and disposal follow the same pattern as Frame: an
 * owning wrapper comes from the public constructor, and safeCast results are borrowed.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class FrictionController : BasicControllerConstraint {
  /// <summary>
  /// Hides the base handle, which holds the upcast pointer instead of this raw one.
  /// </summary>
  private new HandleRef swigCPtr;

  public FrictionController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.FrictionController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrictionController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared new rather than override, so a call made through a base-class reference runs only the
  /// base version and leaves this handle unchanged.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer( ixdedorSWIGPINVOKE.FrictionController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same once-only release as Frame. An owning instance that is not reference-counted throws
  /// before base.Dispose is reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {    if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
          unreference();
        }
        catch (System.AccessViolationException) {
          /* being gc'ed */
        }
      }
    } else {      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }}
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds the native controller from data's native pointer and owns it. A native error is
  /// rethrown after the call.
  /// </summary>
  public FrictionController(ConstraintAngleBasedData data) : this(ixdedorSWIGPINVOKE.new_FrictionController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double frictionCoefficient) {
    ixdedorSWIGPINVOKE.FrictionController_setFrictionCoefficient(swigCPtr, frictionCoefficient);
  }

  public double getFrictionCoefficient() {
    return ixdedorSWIGPINVOKE.FrictionController_getFrictionCoefficient(swigCPtr);
  }

  public void setEnableNonLinearDirectSolveUpdate(bool enable) {
    ixdedorSWIGPINVOKE.FrictionController_setEnableNonLinearDirectSolveUpdate(swigCPtr, enable);
  }

  public bool getEnableNonLinearDirectSolveUpdate() {
    return ixdedorSWIGPINVOKE.FrictionController_getEnableNonLinearDirectSolveUpdate(swigCPtr);
  }

  public override bool isActive() {
    return ixdedorSWIGPINVOKE.FrictionController_isActive(swigCPtr);
  }

  /// <summary>
  /// Native checked downcast. A zero result gives null; otherwise the controller comes back as a
  /// non-owning wrapper.
  /// </summary>
  public static FrictionController safeCast(ElementaryConstraint frictionController) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionController_safeCast(ElementaryConstraint.getCPtr(frictionController));
    return (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  /// <summary>
  /// Both stream overrides pass the stream's native pointer and rethrow any pending native error
  /// after the call.
  /// </summary>
  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.FrictionController_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.FrictionController_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
