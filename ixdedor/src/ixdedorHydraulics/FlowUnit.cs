/*
 * Wraps a native hydraulic unit with length, area, fluid density and viscosity that reports its
 * flow rate and the pressure at each end. Each call forwards swigCPtr to
 * ixdedorHydraulicsSWIGPINVOKE, and accessors for the dimension and connectors wrap the returned
 * pointers without taking ownership. CheckValve and ConstantFlowValve extend it and pass their
 * upcast pointers down, so these calls work on them too. computeFrictionLoss, addTankPressure and
 * getFlowConnector are virtual, but their bodies here call the FlowUnit native entries directly.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class FlowUnit : ixdedorPowerLine.Unit {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base gets the address upcast to ixdedorPowerLine.Unit, while swigCPtr keeps the FlowUnit
  /// address for the calls in this class.
  /// </summary>
  public FlowUnit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.FlowUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(FlowUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.FlowUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before unreference so a repeated Dispose does not release again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public FlowUnit(double length, double area, double fluidDensity) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowUnit__SWIG_0(length, area, fluidDensity), true) {
  }

  /// <summary>
  /// Adds a rigid body and an element index, passed as a byte, to the three-argument form.
  /// </summary>
  public FlowUnit(double length, double area, double fluidDensity, ixdedor.RigidBody body, byte elementIndex) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowUnit__SWIG_1(length, area, fluidDensity, ixdedor.RigidBody.getCPtr(body), elementIndex), true) {
  }

  /// <summary>
  /// Builds from a single inertia value instead of geometry and density.
  /// </summary>
  public FlowUnit(double inertia) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowUnit__SWIG_2(inertia), true) {
  }

  public void setLength(double length) {
    ixdedorHydraulicsSWIGPINVOKE.FlowUnit_setLength(swigCPtr, length);
  }

  public double getLength() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getLength(swigCPtr);
  }

  /// <summary>
  /// Unlike the other setters, it returns a bool from the native call, so callers can check the
  /// outcome.
  /// </summary>
  public bool setArea(double area) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_setArea(swigCPtr, area);
  }

  public double getArea() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getArea(swigCPtr);
  }

  public void setFluidDensity(double density) {
    ixdedorHydraulicsSWIGPINVOKE.FlowUnit_setFluidDensity(swigCPtr, density);
  }

  public double getFluidDensity() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getFluidDensity(swigCPtr);
  }

  public void setFluidViscosity(double viscosity) {
    ixdedorHydraulicsSWIGPINVOKE.FlowUnit_setFluidViscosity(swigCPtr, viscosity);
  }

  public double getFluidViscosity() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getFluidViscosity(swigCPtr);
  }

  public double getFlowRate() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getFlowRate(swigCPtr);
  }

  /// <summary>
  /// The pressure is applied to the end picked by side, which is sent as its int value.
  /// </summary>
  public void addPressure(double pressure, ixdedorPowerLine.UnitSide side) {
    ixdedorHydraulicsSWIGPINVOKE.FlowUnit_addPressure(swigCPtr, pressure, (int)side);
  }

  public double getPressure(ixdedorPowerLine.UnitSide side) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getPressure(swigCPtr, (int)side);
  }

  /// <summary>
  /// getInputPressure, getInletPressure, getOutputPressure and getOutletPressure each reach a
  /// separate native entry, and this wrapper does not relate them to one another.
  /// </summary>
  public double getInputPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getInputPressure(swigCPtr);
  }

  public double getInletPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getInletPressure(swigCPtr);
  }

  public double getOutputPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getOutputPressure(swigCPtr);
  }

  public double getOutletPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getOutletPressure(swigCPtr);
  }

  public FlowDimension getFlowDimension() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getFlowDimension__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FlowDimension(cPtr, false);
  }

  /// <summary>
  /// Virtual so a subclass wrapper can override it; the returned wrapper does not own the
  /// connector.
  /// </summary>
  public virtual FlowConnector getFlowConnector(ixdedorPowerLine.UnitSide side) {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getInputFlowConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowUnit_getOutputFlowConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public bool isConnected(ixdedorPowerLine.UnitSide end) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_isConnected__SWIG_0(swigCPtr, (int)end);
  }

  public static SWIGTYPE_p_FlowConnector findInCommonFlowConnector(FlowUnit a, FlowUnit b) {
    // Static: a null argument passes as a zero pointer.
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowUnit_findInCommonFlowConnector(FlowUnit.getCPtr(a), FlowUnit.getCPtr(b));
    // The result is an opaque handle, not a FlowConnector wrapper, and null on a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_FlowConnector(cPtr, false);
  }

  public virtual double computeFrictionLoss(double flowRate) {
    // flowRate is passed through unchanged, and the loss is computed on the native side.
    return ixdedorHydraulicsSWIGPINVOKE.FlowUnit_computeFrictionLoss(swigCPtr, flowRate);
  }

  public virtual void addTankPressure() {
    ixdedorHydraulicsSWIGPINVOKE.FlowUnit_addTankPressure(swigCPtr);
  }

}

}
