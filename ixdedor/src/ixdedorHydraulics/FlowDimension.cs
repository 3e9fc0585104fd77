/*
 * Wraps the native physical dimension of a FlowUnit and exposes the unit, its input and output
 * connectors, load and power figures, and a raw state handle. Each query that returns an object
 * builds a new non-owning wrapper on every call and turns a zero pointer into null. As a result,
 * two calls never return the same C# instance. The type name and type id come from the native
 * side: the static forms take no instance, while getTypeName goes through swigCPtr.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class FlowDimension : ixdedorPowerLine.PhysicalDimension {
  private HandleRef swigCPtr;
  
  public FlowDimension(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.FlowDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(FlowDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets both this pointer and the base's upcast pointer so that both layers keep pointing at
  /// one native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.FlowDimension_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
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

  public FlowDimension(FlowUnit unit) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowDimension__SWIG_0(FlowUnit.getCPtr(unit)), true) {
  }

  /// <summary>
  /// Like the first constructor, but it also ties the dimension to a rigid body, with the slot
  /// passed as a byte.
  /// </summary>
  public FlowDimension(FlowUnit unit, ixdedor.RigidBody body, byte slot) : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowDimension__SWIG_1(FlowUnit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), slot), true) {
  }

  public FlowConnector getFlowConnector(ixdedorPowerLine.UnitSide side) {
    // side travels as its int value; a zero pointer from the native side yields null.
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getInputFlowConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getOutputFlowConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
  }

  public FlowUnit getFlowUnit() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getFlowUnit__SWIG_0(swigCPtr);
    // The result's runtime type is always FlowUnit, so casting it to CheckValve or
    // ConstantFlowValve throws InvalidCastException.
    return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
  }

  public override double getOutputLoad() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getOutputLoad(swigCPtr);
  }

  public override double getInputLoad() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getInputLoad(swigCPtr);
  }

  public override double getPowerOut() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getPowerOut(swigCPtr);
  }

  public override double getPowerIn() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getPowerIn(swigCPtr);
  }

  public static string getStaticTypeName() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getStaticTypeName();
  }

  /// <summary>
  /// An override, so a FlowDimension held as a PhysicalDimension still reports its name through
  /// this native entry.
  /// </summary>
  public override string getTypeName() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getTypeName(swigCPtr);
  }

  public static int getStaticType() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getStaticType();
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t getFlowState() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getFlowState__SWIG_0(swigCPtr);
    // An opaque handle that does not own the state; null on a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t(cPtr, false);
  }

  /// <summary>
  /// Returned as a byte, the same type as the slot argument of the second constructor.
  /// </summary>
  public byte getElementIndex() {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDimension_getElementIndex(swigCPtr);
  }

}

}
