/*
 * Wraps a native connector belonging to a piston actuator, as an
 * ixdedorPowerLine.ActuatorConnector. It can be created for a given PistonActuator, or wrapped
 * around a pointer returned by that actuator's connector getters. Its overrides of
 * calculateComplianceAndDamping, calculateViolation and getReverseOrder each ask the native
 * connector for their result.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class PistonActuatorConnector : ixdedorPowerLine.ActuatorConnector {
    private HandleRef swigCPtr;

    public PistonActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(PistonActuatorConnector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The actuator's pointer is taken through PistonActuator.getCPtr, so a null actuator reaches
    /// the native constructor as a zero pointer; the new connector is owned by this wrapper.
    /// </summary>
    public PistonActuatorConnector(PistonActuator actuator) : this(ixdedorHydraulicsSWIGPINVOKE.new_PistonActuatorConnector(PistonActuator.getCPtr(actuator)), true) {
    }

    public virtual double getArea() {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_getArea(swigCPtr);
    }

    public PistonActuator getPistonActuator() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_getPistonActuator(swigCPtr);
      // Each call returns a new non-owning PistonActuator wrapper, so it is a different C# object
      // from the one given to the constructor even when both point to the same native actuator.
      return (cPtr == IntPtr.Zero) ? null : new PistonActuator(cPtr, false);
    }

    /// <summary>
    /// compliance and damping are passed by ref and written by the native call, and its int result
    /// is cast back to RegularizationParameters.VariableType.
    /// </summary>
    public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
      ixdedor.RegularizationParameters.VariableType ret = (ixdedor.RegularizationParameters.VariableType)ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
      return ret;
    }

    public override double calculateViolation() {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_calculateViolation(swigCPtr);
    }

    public override bool getReverseOrder() {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuatorConnector_getReverseOrder(swigCPtr);
    }

  }

}
