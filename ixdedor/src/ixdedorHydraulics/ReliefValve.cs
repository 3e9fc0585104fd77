/*
 * Wraps a native relief valve as an ixdedorPowerLine.Unit, set up with a cracking pressure, a
 * fully-open pressure, a fully-open area and, optionally, a number of drains. Its getters read the
 * current pressure, opening fraction and drain flow rate from the native side. It hands out its
 * chambers, drain Pipes, flow-block Constraints and drain connector as non-owning wrappers. Unlike
 * the other wrappers in these files, Dispose deletes an owned valve that is not reference-counted
 * by calling delete_ReliefValve instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class ReliefValve : ixdedorPowerLine.Unit {
    private HandleRef swigCPtr;

    public ReliefValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.ReliefValve_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ReliefValve obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.ReliefValve_SWIGUpcast(cPtr));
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
            // Ownership was cleared on the line before, so a second Dispose on this object does
            // not delete the valve again.
            ixdedorHydraulicsSWIGPINVOKE.delete_ReliefValve(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea, uint numDrains) : this(ixdedorHydraulicsSWIGPINVOKE.new_ReliefValve__SWIG_0(crackingPressure, fullyOpenPressure, fullyOpenArea, numDrains), true) {
    }

    /// <summary>
    /// This overload has no drain count argument and calls a separate native constructor.
    /// </summary>
    public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea) : this(ixdedorHydraulicsSWIGPINVOKE.new_ReliefValve__SWIG_1(crackingPressure, fullyOpenPressure, fullyOpenArea), true) {
    }

    /// <summary>
    /// Sets both pressures in one native call; the managed side does not check how the two values
    /// relate.
    /// </summary>
    public void setPressures(double crackingPressure, double fullyOpenPressure) {
      ixdedorHydraulicsSWIGPINVOKE.ReliefValve_setPressures(swigCPtr, crackingPressure, fullyOpenPressure);
    }

    public void setCrackingPressure(double crackingPressure) {
      ixdedorHydraulicsSWIGPINVOKE.ReliefValve_setCrackingPressure(swigCPtr, crackingPressure);
    }

    public double getCrackingPressure() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getCrackingPressure(swigCPtr);
    }

    public void setFullyOpenPressure(double fullyOpenPressure) {
      ixdedorHydraulicsSWIGPINVOKE.ReliefValve_setFullyOpenPressure(swigCPtr, fullyOpenPressure);
    }

    public double getFullyOpenPressure() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getFullyOpenPressure(swigCPtr);
    }

    public double getPressure() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getPressure(swigCPtr);
    }

    public double getOpeningFraction() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getOpeningFraction(swigCPtr);
    }

    public double getDrainFlowRate() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getDrainFlowRate(swigCPtr);
    }

    public FlowUnit getInputChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getInputChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public FlowUnit getOutputChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getOutputChamber__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public FlowUnit getChamber(ixdedorPowerLine.UnitSide side) {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getChamber__SWIG_0(swigCPtr, (int)side);
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public uint getNumDrains() {
      return ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getNumDrains(swigCPtr);
    }

    /// <summary>
    /// index is a uint, so it cannot be negative. The managed side does not check it against
    /// getNumDrains, and a zero pointer from the native side comes back as null.
    /// </summary>
    public Pipe getDrain(uint index) {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getDrain__SWIG_0(swigCPtr, index);
      return (cPtr == IntPtr.Zero) ? null : new Pipe(cPtr, false);
    }

    /// <summary>
    /// A non-null result is a Constraint taken from Constraint's object pool and repointed with
    /// ReconfigurePooledObject with ownership false. A zero pointer returns null without drawing
    /// from the pool.
    /// </summary>
    public ixdedor.Constraint getFlowBlockConstraint(uint index) {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getFlowBlockConstraint(swigCPtr, index);
      ixdedor.Constraint ret = (cPtr == IntPtr.Zero) ? null : ixdedor.Constraint.GetObjectPool().GetItem();
      if (cPtr != IntPtr.Zero)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Returns the valve's drain connector as a new non-owning FlowConnector wrapper, or null for a
    /// zero pointer.
    /// </summary>
    public FlowConnector getDrainConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ReliefValve_getDrainConnector(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    }

  }

}
