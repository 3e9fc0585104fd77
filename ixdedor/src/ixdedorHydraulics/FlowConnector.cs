/*
 * Wraps a native hydraulic connector, a PressureConnector subclass, that joins units or their
 * dimensions and holds stored fluid, compliance and damping. Each connect overload turns side
 * enums into ints and wrappers into raw pointers via getCPtr before calling
 * ixdedorHydraulicsSWIGPINVOKE, so a null unit or dimension arrives on the native side as a zero
 * pointer. Per-instance compliance and damping sit beside static defaults that take no instance
 * pointer. calculateComplianceAndDamping returns its two values through ref parameters.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class FlowConnector : PressureConnector {
  /// <summary>
  /// Pointer typed as a FlowConnector; the base class holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  
  public FlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.FlowConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.FlowConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before unreference so a second Dispose does not release the native object
          // again.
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

  /// <summary>
  /// holonomic goes straight to the native constructor; the parameterless form leaves that choice
  /// to the native side.
  /// </summary>
  public FlowConnector(bool holonomic) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowConnector__SWIG_0(holonomic), true) {
  }

  public FlowConnector() : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowConnector__SWIG_1(), true) {
  }

  /// <summary>
  /// mySide picks the end of this connector and unitSide the end of the unit; both travel as their
  /// int values, so the enum numbers must match the native ones.
  /// </summary>
  public override bool connect(ixdedorPowerLine.Unit unit, ixdedorPowerLine.ConnectorSide mySide, ixdedorPowerLine.UnitSide unitSide) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
  }

  /// <summary>
  /// Joins two units in one call, each with its own side argument, input first and output second.
  /// </summary>
  public override bool connect(ixdedorPowerLine.Unit inputUnit, ixdedorPowerLine.UnitSide inputUnitSide, ixdedorPowerLine.Unit outputUnit, ixdedorPowerLine.UnitSide outputUnitSide) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_1(swigCPtr, ixdedorPowerLine.Unit.getCPtr(inputUnit), (int)inputUnitSide, ixdedorPowerLine.Unit.getCPtr(outputUnit), (int)outputUnitSide);
  }

  public override bool connect(ixdedorPowerLine.Unit unit) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_2_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit));
  }

  /// <summary>
  /// Same inputs as the first overload in a different order; it is not an override and reaches a
  /// separate native entry.
  /// </summary>
  public bool connect(ixdedorPowerLine.ConnectorSide mySide, ixdedorPowerLine.UnitSide unitSide, ixdedorPowerLine.Unit unit) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_2_1(swigCPtr, (int)mySide, (int)unitSide, ixdedorPowerLine.Unit.getCPtr(unit));
  }

  /// <summary>
  /// Attaches a dimension instead of a whole unit; a null dimension passes as a zero pointer.
  /// </summary>
  public bool connect(ixdedorPowerLine.PhysicalDimension dimension, ixdedorPowerLine.ConnectorSide connectorSide, ixdedorPowerLine.UnitSide dimensionSide) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_2_2(swigCPtr, ixdedorPowerLine.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public override bool connect(ixdedorPowerLine.PhysicalDimension inputDimension, ixdedorPowerLine.UnitSide inputUnitSide, ixdedorPowerLine.UnitSide outputUnitSide, ixdedorPowerLine.PhysicalDimension outputDimension) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_connect__SWIG_2_3(swigCPtr, ixdedorPowerLine.PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, ixdedorPowerLine.PhysicalDimension.getCPtr(outputDimension));
  }

  /// <summary>
  /// Acts on this instance only, unlike the static setDefaultCompliance below.
  /// </summary>
  public void setCompliance(double volumePerPressure) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setCompliance(swigCPtr, volumePerPressure);
  }

  public double getCompliance() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getCompliance(swigCPtr);
  }

  public void setDamping(double damping) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getDamping(swigCPtr);
  }

  public void setVolumeExpansionPressureRatio(double ratio) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setVolumeExpansionPressureRatio(swigCPtr, ratio);
  }

  public double getVolumeExpansionPressureRatio() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getVolumeExpansionPressureRatio(swigCPtr);
  }

  public override double getPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getPressure(swigCPtr);
  }

  public double getStoredFluid() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getStoredFluid(swigCPtr);
  }

  /// <summary>
  /// No instance pointer is passed, so this value is held on the native side apart from any single
  /// connector.
  /// </summary>
  public static void setDefaultCompliance(double compliance) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setDefaultCompliance(compliance);
  }

  public static double getDefaultCompliance() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getDefaultCompliance();
  }

  public static void setDefaultDamping(double damping) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setDefaultDamping(damping);
  }

  public static double getDefaultDamping() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_getDefaultDamping();
  }

  /// <summary>
  /// Overwrites the amount that getStoredFluid reports.
  /// </summary>
  public void setStoredFluid(double storedFluid) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setStoredFluid(swigCPtr, storedFluid);
  }

  /// <summary>
  /// compliance and damping are passed by ref so the native call can write both back, and the int
  /// it returns is cast to VariableType. A caller passes two locals with the time step, then reads
  /// the locals after the call.
  /// </summary>
  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorHydraulicsSWIGPINVOKE.FlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  public void setIsImpacting(bool impact) {
    ixdedorHydraulicsSWIGPINVOKE.FlowConnector_setIsImpacting(swigCPtr, impact);
  }

  /// <summary>
  /// A null other is sent as a zero pointer via getCPtr; the bool comes from the native merge.
  /// </summary>
  public bool merge(FlowConnector other) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowConnector_merge(swigCPtr, FlowConnector.getCPtr(other));
  }

}

}
