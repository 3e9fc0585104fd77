/*
 * Wraps native hydraulics objects for managed callers: each class keeps a HandleRef to its native
 * pointer and forwards every call through ixdedorHydraulicsSWIGPINVOKE. A wrapping constructor
 * takes a raw pointer plus an ownership flag, upcasts the pointer with a SWIGUpcast call for the
 * base class, and keeps the derived pointer for itself, so base and derived calls each get a
 * pointer of their own native type. Dispose either unreferences a reference-counted native object,
 * deletes it, or throws when no native destructor is reachable, and then passes on to the base.
 * Getters returning objects wrap native pointers without taking ownership and yield null for a
 * zero pointer. The SWIGTYPE_p classes are bare opaque handles.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics
{
    public class RotationalFlowConnector : PressureConnector
    {
        /// <summary>
        /// Pointer typed as the derived native class; the base class holds its own upcast copy, so
        /// both must be changed together.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// With cMemoryOwn true, Dispose is responsible for releasing the native object; the base
        /// receives the upcast pointer, not cPtr itself.
        /// </summary>
        public RotationalFlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer; `new`
        /// hides the base version so callers typed as this class get the derived pointer.
        /// </summary>
        public static new HandleRef getCPtr(RotationalFlowConnector obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Repoints this wrapper and then the base at a new native object, keeping the derived and
        /// upcast pointers in step; it hides the base method rather than overriding it, so it runs
        /// only when called through this type.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_SWIGUpcast(cPtr));
        }
        /// <summary>
        /// The lock serializes concurrent Dispose calls, and swigCMemOwn is cleared before any
        /// release so a second call finds nothing left to free.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                // Reference-counted native objects are released by dropping this wrapper's
                // reference instead of being deleted.
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        // An access violation from the native release is swallowed so base.Dispose
                        // still runs.
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    // Ownership is cleared before throwing, so this call skips base.Dispose, but a
                    // later Dispose finds no ownership, does not throw, and reaches base.Dispose.
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

    /// <summary>
    /// Virtual, so a subclass may replace how displacement is passed to the native connector.
    /// </summary>
    public virtual void setDisplacement(double displacement) {
      ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_setDisplacement(swigCPtr, displacement);
    }

    public virtual double getDisplacement() {
      return ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_getDisplacement(swigCPtr);
    }

  public void setCompliance(double compliance) {
      ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_setCompliance(swigCPtr, compliance);
  }

  public double getCompliance() {
      return ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_getCompliance(swigCPtr);
  }

  /// <summary>
  /// Pressure is read from the native connector's current state, not cached here.
  /// </summary>
  public override double getPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_getPressure(swigCPtr);
  }

  /// <summary>
  /// The native call writes compliance and damping back through the ref arguments; its integer
  /// result is cast to VariableType, so the native and managed enum values must match.
  /// </summary>
  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorHydraulicsSWIGPINVOKE.RotationalFlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }
    }

    /// <summary>
    /// Unlike the other classes here it derives from the power-line Connector, and it records links
    /// between pairs of FlowUnit objects.
    /// </summary>
    public class SpoolValve : ixdedorPowerLine.Connector
    {
        private HandleRef swigCPtr;

        public SpoolValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.SpoolValve_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static new HandleRef getCPtr(SpoolValve obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.SpoolValve_SWIGUpcast(cPtr));
        }
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// Creates a new native valve that this wrapper owns.
  /// </summary>
  public SpoolValve() : this(ixdedorHydraulicsSWIGPINVOKE.new_SpoolValve(), true) {

  }

  /// <summary>
  /// A null FlowUnit is passed as a zero pointer; the bool result comes from the native side.
  /// </summary>
  public bool link(FlowUnit input, FlowUnit output) {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_link(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
  }

  /// <summary>
  /// Takes a single flow unit rather than an input/output pair.
  /// </summary>
  public bool unlink(FlowUnit flowUnit) {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_unlink(swigCPtr, FlowUnit.getCPtr(flowUnit));
  }
  
  /// <summary>
  /// Checks for the same input/output ordering that link was given.
  /// </summary>
  public bool doesLinkExist(FlowUnit input, FlowUnit output)
  {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_doesLinkExist(swigCPtr, FlowUnit.getCPtr(input), FlowUnit.getCPtr(output));
  }

  public uint getNumLinks() {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_getNumLinks(swigCPtr);
  }

  /// <summary>
  /// Both side enums are passed as plain ints, so their values must match the native enumerations.
  /// </summary>
  public override bool connect(ixdedorPowerLine.Unit unit, ixdedorPowerLine.ConnectorSide mySide, ixdedorPowerLine.UnitSide unitSide) {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_connect__SWIG_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
  }

  /// <summary>
  /// The two disconnect overloads map to separate native entry points, __SWIG_0 with a unit and
  /// __SWIG_1 without one.
  /// </summary>
  public override bool disconnect(ixdedorPowerLine.Unit unit) {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_disconnect__SWIG_0(swigCPtr, ixdedorPowerLine.Unit.getCPtr(unit));
  }

  public override bool disconnect() {
    return ixdedorHydraulicsSWIGPINVOKE.SpoolValve_disconnect__SWIG_1(swigCPtr);
  }
    }

    public class StopValve : FlowUnit
    {
        private HandleRef swigCPtr;

        public StopValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.StopValve_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static new HandleRef getCPtr(StopValve obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.StopValve_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

    /// <summary>
    /// Creates and owns a native valve with an explicit initial state, passed as its integer value.
    /// </summary>
    public StopValve(double length, double area, double density, StopValve.State state) : this(ixdedorHydraulicsSWIGPINVOKE.new_StopValve__SWIG_0(length, area, density, (int)state), true) {

  }

  /// <summary>
  /// Leaves the initial state to the native constructor.
  /// </summary>
  public StopValve(double length, double area, double density) : this(ixdedorHydraulicsSWIGPINVOKE.new_StopValve__SWIG_1(length, area, density), true) {

  }

  public void setState(StopValve.State state) {
    ixdedorHydraulicsSWIGPINVOKE.StopValve_setState(swigCPtr, (int)state);
  }

  public StopValve.State getState() {
    return (StopValve.State)ixdedorHydraulicsSWIGPINVOKE.StopValve_getState(swigCPtr);
  }

  /// <summary>
  /// Takes a State value, so allowed direction uses the same bit encoding as the open/closed state.
  /// </summary>
  public void setAllowedDirection(StopValve.State state) {
    ixdedorHydraulicsSWIGPINVOKE.StopValve_setAllowedDirection(swigCPtr, (int)state);
  }

  public StopValve.State getAllowedDirection() {
    return (StopValve.State)ixdedorHydraulicsSWIGPINVOKE.StopValve_getAllowedDirection(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning opaque handle, or null when the native side reports no constraint.
  /// </summary>
  public SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.StopValve_getFlowBlockConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint(cPtr, false);
  }

  /// <summary>
  /// Values are bit masks; BOTH and NONE are aliases with the same numbers as OPEN and CLOSED, so a
  /// value of 3 read back equals both OPEN and BOTH, and a native value of 1 or 2 still casts
  /// without error despite having no named member.
  /// </summary>
  public enum State {
    OPEN = 3, /* Bit 0 = 1, Bit1 = 1 */
    CLOSED = 0, /* Bit 0 = 0, Bit1 = 0 */
    BOTH = OPEN,
    NONE = CLOSED
  }
    }

    /// <summary>
    /// Opaque handle carrying only a native pointer: it has no Dispose and nothing here releases
    /// the object it points to.
    /// </summary>
    public class SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer, which native calls receive as null.
  /// </summary>
  public SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

    /// <summary>
    /// Same opaque-handle pattern, used for the value returned by StopValve.getFlowBlockConstraint.
    /// </summary>
    public class SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

    /// <summary>
    /// Same opaque-handle pattern for a one-degree-of-freedom translational dimension state.
    /// </summary>
    public class SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState1DofT_Translational_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

    /// <summary>
    /// Same opaque-handle pattern for a flow connector pointer.
    /// </summary>
    public class SWIGTYPE_p_FlowConnector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_FlowConnector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_FlowConnector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

    public class VariableDisplacementPump : PressureConnector
    {
        private HandleRef swigCPtr;

        public VariableDisplacementPump(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static new HandleRef getCPtr(VariableDisplacementPump obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_SWIGUpcast(cPtr));
        }
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    // Unlike the other classes in this file, a non-reference-counted pump is
                    // deleted through its native destructor rather than throwing.
                    ixdedorHydraulicsSWIGPINVOKE.delete_VariableDisplacementPump(swigCPtr);
                }
                base.Dispose(disposing);
            }
        }

    /// <summary>
    /// Creates a native pump from the five parameters and takes ownership of it.
    /// </summary>
    public VariableDisplacementPump(double cutoffPressure, double deadheadPressure, double internalLeakage, double displacement, double regulatorArea) : this(ixdedorHydraulicsSWIGPINVOKE.new_VariableDisplacementPump(cutoffPressure, deadheadPressure, internalLeakage, displacement, regulatorArea), true) {
  }

  public void setDisplacement(double displacement) {
    ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_setDisplacement(swigCPtr, displacement);
  }

  public double getDisplacement() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getDisplacement(swigCPtr);
  }

  public double getRegulatorArea() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getRegulatorArea(swigCPtr);
  }

  public double getDeadheadPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getDeadheadPressure(swigCPtr);
  }

  public override double getPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getPressure(swigCPtr);
  }

  public double getMaximumPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getMaximumPressure(swigCPtr);
  }

  public double getFlowRatio() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getFlowRatio(swigCPtr);
  }

  /// <summary>
  /// Forwards the ratio to the native pump unchanged.
  /// </summary>
  public void setFlowRatio(double ratio) {
    ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_setFlowRatio(swigCPtr, ratio);
  }

  public double getCompensatorArea() {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getCompensatorArea(swigCPtr);
  }

  /// <summary>
  /// Instead of allocating a wrapper, takes one from the shared ElementaryConstraint pool and
  /// repoints it without ownership; a zero pointer returns null and uses no pooled object.
  /// </summary>
  public ixdedor.ElementaryConstraint getSpringForceConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getSpringForceConstraint(swigCPtr);
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    } 
    return ret;    
  }

  /// <summary>
  /// Same pooled, non-owning wrapping as getSpringForceConstraint.
  /// </summary>
  public ixdedor.ElementaryConstraint getUpperSpringStopperConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getUpperSpringStopperConstraint(swigCPtr);
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    } 
    return ret;  }

  /// <summary>
  /// Same pooled, non-owning wrapping as getSpringForceConstraint.
  /// </summary>
  public ixdedor.ElementaryConstraint getLowerSpringStopperConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getLowerSpringStopperConstraint(swigCPtr);
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    } 
    return ret;  }

  /// <summary>
  /// Passes only the native pointer; a null dimension is sent as a zero pointer.
  /// </summary>
  public void setRotationalDimension(ixdedorPowerLine.RotationalDimension rotationalDimension) {
    ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_setRotationalDimension(swigCPtr, ixdedorPowerLine.RotationalDimension.getCPtr(rotationalDimension));
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls give distinct managed objects for one
  /// native dimension.
  /// </summary>
  public ixdedorPowerLine.RotationalDimension getRotationalDimension() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getRotationalDimension(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPowerLine.RotationalDimension(cPtr, false);
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer, built fresh on each call.
  /// </summary>
  public ixdedorPowerLine.TranslationalDimension getPoppetDimension() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_getPoppetDimension(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPowerLine.TranslationalDimension(cPtr, false);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  /// <summary>
  /// Passes the simulation's native pointer; a null simulation is sent as zero, and the bool result
  /// comes from the native side.
  /// </summary>
  public override bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorHydraulicsSWIGPINVOKE.VariableDisplacementPump_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }
    }

}
