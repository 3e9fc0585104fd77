/*
 * Wraps a native piston actuator that is built on either a Prismatic or a DistanceJoint, with
 * separate input and output chamber areas and a fluid density. Its two chambers come out as
 * FlowUnit wrappers and their connectors as PistonActuatorConnector wrappers. They can be reached
 * as input/output, as front/rear, or through a UnitSide value, and every access builds a new
 * non-owning wrapper. The connect overloads and preUpdate override the TranslationalActuator
 * members, so calls made through base-class references reach this actuator's native functions.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class PistonActuator : ixdedorPowerLine.TranslationalActuator {
    /// <summary>
    /// This pointer addresses the native PistonActuator directly; the value held by the base comes
    /// from PistonActuator_SWIGUpcast and need not be equal to it.
    /// </summary>
    private HandleRef swigCPtr;

    public PistonActuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.PistonActuator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument gives a zero handle, which is how the PistonActuatorConnector constructor
    /// can pass a missing actuator as a null pointer.
    /// </summary>
    public static HandleRef getCPtr(PistonActuator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.PistonActuator_SWIGUpcast(cPtr));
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
    /// Creates a native actuator on a prismatic joint, owned by this wrapper; a null prismatic is
    /// passed as a zero pointer.
    /// </summary>
    public PistonActuator(ixdedor.Prismatic prismatic, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(ixdedorHydraulicsSWIGPINVOKE.new_PistonActuator__SWIG_0(ixdedor.Prismatic.getCPtr(prismatic), inputChamberArea, outputChamberArea, fluidDensity), true) {
    }

    /// <summary>
    /// Works the same way as the prismatic overload but binds a DistanceJoint instead.
    /// </summary>
    public PistonActuator(ixdedor.DistanceJoint distancejoint, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(ixdedorHydraulicsSWIGPINVOKE.new_PistonActuator__SWIG_1(ixdedor.DistanceJoint.getCPtr(distancejoint), inputChamberArea, outputChamberArea, fluidDensity), true) {
    }

    public FlowUnit getInputChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getInputChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public FlowUnit getOutputChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getOutputChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    /// <summary>
    /// The UnitSide crosses to the native call as its int value.
    /// </summary>
    public FlowUnit getChamber(ixdedorPowerLine.UnitSide side) {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getChamber(swigCPtr, (int)side);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public PistonActuatorConnector getInputChamberConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getInputChamberConnector__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    }

    public PistonActuatorConnector getOutputChamberConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getOutputChamberConnector__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    }

    public PistonActuatorConnector getChamberConnector(ixdedorPowerLine.UnitSide side) {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getChamberConnector(swigCPtr, (int)side);
      return (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    }

    /// <summary>
    /// The position is read from the native actuator on every call, and nothing is cached here.
    /// </summary>
    public double getPistonPosition() {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getPistonPosition(swigCPtr);
    }

    /// <summary>
    /// Front and rear have their own native entry points, separate from the input and output ones.
    /// </summary>
    public FlowUnit getFrontChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getFrontChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public FlowUnit getRearChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getRearChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public PistonActuatorConnector getFrontChamberConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getFrontChamberConnector(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    }

    public PistonActuatorConnector getRearChamberConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.PistonActuator_getRearChamberConnector(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    }

    /// <summary>
    /// These overloads send every connect to the piston's native version, also when called through
    /// an ixdedorPowerLine.Unit reference. Null arguments become zero pointers.
    /// </summary>
    public override bool connect(ixdedorPowerLine.Connector connector) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_connect__SWIG_0_0(swigCPtr, ixdedorPowerLine.Connector.getCPtr(connector));
    }

    public override bool connect(ixdedorPowerLine.Unit otherUnit, ixdedorPowerLine.Connector connector) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_connect__SWIG_0_1(swigCPtr, ixdedorPowerLine.Unit.getCPtr(otherUnit), ixdedorPowerLine.Connector.getCPtr(connector));
    }

    public override bool connect(ixdedorPowerLine.Unit otherUnit) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_connect__SWIG_0_2(swigCPtr, ixdedorPowerLine.Unit.getCPtr(otherUnit));
    }

    /// <summary>
    /// mySide and otherSide are cast to int, and other and connector go through their getCPtr
    /// methods before a single native call.
    /// </summary>
    public override bool connect(ixdedorPowerLine.UnitSide mySide, ixdedorPowerLine.UnitSide otherSide, ixdedorPowerLine.Unit other, ixdedorPowerLine.Connector connector) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_connect__SWIG_0_3(swigCPtr, (int)mySide, (int)otherSide, ixdedorPowerLine.Unit.getCPtr(other), ixdedorPowerLine.Connector.getCPtr(connector));
    }

    public override bool connect(ixdedorPowerLine.UnitSide mySide, ixdedorPowerLine.UnitSide otherSide, ixdedorPowerLine.Unit other) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_connect__SWIG_0_4(swigCPtr, (int)mySide, (int)otherSide, ixdedorPowerLine.Unit.getCPtr(other));
    }

    /// <summary>
    /// The bool result comes directly from the native pre-update for the given timeStep.
    /// </summary>
    public override bool preUpdate(double timeStep) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_preUpdate(swigCPtr, timeStep);
    }

    /// <summary>
    /// This is declared virtual on the managed side; the version here asks the native actuator for
    /// the chamber length of the given side.
    /// </summary>
    public virtual double calculateChamberLength(ixdedorPowerLine.UnitSide side) {
      return ixdedorHydraulicsSWIGPINVOKE.PistonActuator_calculateChamberLength(swigCPtr, (int)side);
    }

  }

}
