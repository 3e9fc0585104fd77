/*
 * Wraps a native three-degree-of-freedom dimension state so C# code can set its direction in local
 * or world coordinates, with each call passing the stored handle to ixdedorPowerLineSWIGPINVOKE.
 * The constructor and ReconfigureSwigPointer keep two handles in step: this class's own pointer,
 * and the upcast pointer held by DimensionState. Dispose frees native memory only while this
 * wrapper owns it. It unreferences when isReferencedClass is true and deletes otherwise, clearing
 * swigCMemOwn first so a second Dispose does nothing.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

public class AbstractDimensionState3Dof : DimensionState {
  private HandleRef swigCPtr;

    public AbstractDimensionState3Dof(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState3Dof_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

  /// <summary>
  /// A null argument yields a zero handle, so native code receives a null pointer rather than the
  /// call failing in C#.
  /// </summary>
  public new static HandleRef getCPtr(AbstractDimensionState3Dof obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState3Dof_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This may be problem with the SWIG .NET Check so keep this
            // catch until we are sure that this won't happen anymore.
            // Without this check the interrupted termination will cause
            // double free.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorPowerLineSWIGPINVOKE.delete_AbstractDimensionState3Dof(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both setters pass the vector and handle straight through and return nothing, so the effect is
  /// only visible through later native queries.
  /// </summary>
  public virtual void setLocalDirection(ixdedor.Vec3 direction) {
    ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState3Dof_setLocalDirection(swigCPtr, direction);
  }

  public virtual void setWorldDirection(ixdedor.Vec3 direction) {
    ixdedorPowerLineSWIGPINVOKE.AbstractDimensionState3Dof_setWorldDirection(swigCPtr, direction);
  }

}

}
