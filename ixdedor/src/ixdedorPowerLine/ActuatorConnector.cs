/*
 * Wraps a native connector attached to an actuator. It reports that actuator, whether its order is
 * reversed, how a connector side maps to a relative index and which constraint implementation it
 * holds, and it stores or restores the connector through a stream. Returned pointers are wrapped
 * without ownership and give null when zero. Dispose follows the same owned and referenced rules
 * as the other wrappers, throwing MethodAccessException in the owned, non-referenced case.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

public class ActuatorConnector : Connector {
  private HandleRef swigCPtr;

  public ActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(ActuatorConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_SWIGUpcast(cPtr));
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
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public Actuator getActuator() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_getActuator__SWIG_0(swigCPtr);
    // A zero pointer gives null; otherwise a new non-owning Actuator wrapper is built per call.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual, so a derived wrapper can route this query to a different native entry point.
  /// </summary>
  public virtual bool getReverseOrder() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_getReverseOrder(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_Side__ConnectorSide getRelativeIndex(SWIGTYPE_p_Side__ConnectorSide index) {
    // The side goes in as a native pointer and comes back in a new ConnectorSide wrapper built
    // with true; if a native exception is pending, it is rethrown and that wrapper dropped.
    SWIGTYPE_p_Side__ConnectorSide ret = new SWIGTYPE_p_Side__ConnectorSide(ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_getRelativeIndex(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(index)), true);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ActuatorConstraintImplementation getActuatorConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_getActuatorConstraint(swigCPtr);
    // The result is an opaque wrapper without ownership; its only use from C# is to pass it back
    // through getCPtr.
    SWIGTYPE_p_ActuatorConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ActuatorConstraintImplementation(cPtr, false);
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream str) {
    // Rethrows a pending native exception; otherwise the native bool is returned.
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorConnector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
