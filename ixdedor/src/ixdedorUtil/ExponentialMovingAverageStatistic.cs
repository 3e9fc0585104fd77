namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class ExponentialMovingAverageStatistic : Statistic {
  internal new HandleRef swigCPtr;

  public ExponentialMovingAverageStatistic(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExponentialMovingAverageStatistic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared first, so the native delete is issued once even if Dispose is
          // called again.
          ixdedorUtilSWIGPINVOKE.delete_ExponentialMovingAverageStatistic(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public ExponentialMovingAverageStatistic(double smoothFactor, double initialObservation) : this(ixdedorUtilSWIGPINVOKE.new_ExponentialMovingAverageStatistic__SWIG_0(smoothFactor, initialObservation), true) {
  }

  /// <summary>
  /// Omits the initial observation; the native overload __SWIG_1 decides the starting state.
  /// </summary>
  public ExponentialMovingAverageStatistic(double smoothFactor) : this(ixdedorUtilSWIGPINVOKE.new_ExponentialMovingAverageStatistic__SWIG_1(smoothFactor), true) {
  }

  public override double update(double observation) {
    return ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_update(swigCPtr, observation);
  }

  public void set(double val) {
    // Writes the value straight into the native object; a following get returns whatever the
    // native side stores for it.
    ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_set(swigCPtr, val);
  }

  public override double get() {
    return ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_get(swigCPtr);
  }

  public double getSmoothFactor() {
    return ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_getSmoothFactor(swigCPtr);
  }

  public void setSmoothFactor(double smoothFactor) {
    ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_setSmoothFactor(swigCPtr, smoothFactor);
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor, double initialObservation) {
    // The returned handle owns its native result (true), so disposing it releases that result.
    return new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_make_statistic__SWIG_0(maxSmoothingFactor, initialObservation), true);
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor) {
    return new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_make_statistic__SWIG_1(maxSmoothingFactor), true);
  }

}

}
