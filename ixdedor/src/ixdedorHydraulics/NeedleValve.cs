/*
 * Wraps a native needle valve as a FlowUnit. Its opening can be set as a fraction of the maximum,
 * as a diameter fraction, or as an area, and each form has a matching getter, along with a flow
 * coefficient and a cutoff area. Every setter and getter forwards directly to
 * ixdedorHydraulicsSWIGPINVOKE, so any clamping or conversion between the opening forms happens on
 * the native side. computeFrictionLoss overrides the FlowUnit version.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class NeedleValve : FlowUnit {
    private HandleRef swigCPtr;

    public NeedleValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.NeedleValve_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(NeedleValve obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.NeedleValve_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // isReferencedClass picks the release path. A reference-counted object is unreferenced,
        // and any AccessViolationException from that call is swallowed. Any other object that owns
        // memory has its ownership cleared and then a MethodAccessException is thrown, because, as
        // the message says, the native destructor is not public.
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
    /// Creates a new native valve that this wrapper owns; maxOpeningArea and fluidDensity are
    /// passed through without checks.
    /// </summary>
    public NeedleValve(double maxOpeningArea, double fluidDensity) : this(ixdedorHydraulicsSWIGPINVOKE.new_NeedleValve(maxOpeningArea, fluidDensity), true) {
    }

    public void setOpeningFraction(double fractionOfMax) {
      ixdedorHydraulicsSWIGPINVOKE.NeedleValve_setOpeningFraction(swigCPtr, fractionOfMax);
    }

    public void setOpeningDiameterFraction(double fractionOfMax) {
      ixdedorHydraulicsSWIGPINVOKE.NeedleValve_setOpeningDiameterFraction(swigCPtr, fractionOfMax);
    }

    public void setOpeningArea(double area) {
      ixdedorHydraulicsSWIGPINVOKE.NeedleValve_setOpeningArea(swigCPtr, area);
    }

    public double getOpeningFraction() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getOpeningFraction(swigCPtr);
    }

    public double getOpeningDiameterFraction() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getOpeningDiameterFraction(swigCPtr);
    }

    public double getOpeningArea() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getOpeningArea(swigCPtr);
    }

    public double getMaxOpeningArea() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getMaxOpeningArea(swigCPtr);
    }

    public void setFlowCoefficient(double coefficient) {
      ixdedorHydraulicsSWIGPINVOKE.NeedleValve_setFlowCoefficient(swigCPtr, coefficient);
    }

    public double getFlowCoefficient() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getFlowCoefficient(swigCPtr);
    }

    public void setCutoffArea(double cutoff) {
      ixdedorHydraulicsSWIGPINVOKE.NeedleValve_setCutoffArea(swigCPtr, cutoff);
    }

    public double getCutoffArea() {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_getCutoffArea(swigCPtr);
    }

    /// <summary>
    /// Because this is an override, a NeedleValve held through a FlowUnit reference still reaches
    /// NeedleValve_computeFrictionLoss.
    /// </summary>
    public override double computeFrictionLoss(double flowRate) {
      return ixdedorHydraulicsSWIGPINVOKE.NeedleValve_computeFrictionLoss(swigCPtr, flowRate);
    }

  }

}
