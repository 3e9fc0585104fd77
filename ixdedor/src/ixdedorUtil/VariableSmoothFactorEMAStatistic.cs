/*
 * Wraps a native statistic whose update goes to its own native entry point, while the other
 * members come from ExponentialMovingAverageStatistic. It keeps its own pointer and passes the
 * upcast pointer to the base, and ReconfigureSwigPointer keeps both in step. make_statistic builds
 * the statistic on the native side and returns it inside an owning StatisticHandleRef instead of a
 * bare wrapper.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class VariableSmoothFactorEMAStatistic : ExponentialMovingAverageStatistic {
	private System.Runtime.InteropServices.HandleRef swigCPtr;

	public VariableSmoothFactorEMAStatistic(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static System.Runtime.InteropServices.HandleRef getCPtr(VariableSmoothFactorEMAStatistic obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(IntPtr cPtr) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_SWIGUpcast(cPtr));
	}

	/// <summary>
	/// Releases this class's own pointer first and clears swigCMemOwn before base.Dispose runs, so
	/// a base check of the same flag finds it false.
	/// </summary>
	protected override void Dispose(bool disposing) {
	  lock(this) {
	    if(isReferencedClass()) {
	      if(swigCMemOwn) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  swigCMemOwn = false;
		  try {
		    unreference();
		  }
		  catch (System.AccessViolationException e) {}
		}
	      }
	    }
	    else {
	      if (swigCMemOwn) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  swigCMemOwn = false;
		  ixdedorUtilSWIGPINVOKE.delete_VariableSmoothFactorEMAStatistic(swigCPtr);
		}
	      }
	    }
	    base.Dispose(disposing);
	  }
	}

  /// <summary>
  /// Owned native statistic built from both arguments; the one-argument overload passes only
  /// maxSmoothingFactor to native code.
  /// </summary>
  public VariableSmoothFactorEMAStatistic(double maxSmoothingFactor, double initialObservation) : this(ixdedorUtilSWIGPINVOKE.new_VariableSmoothFactorEMAStatistic__SWIG_0(maxSmoothingFactor, initialObservation), true) {
  }

  public VariableSmoothFactorEMAStatistic(double maxSmoothingFactor) : this(ixdedorUtilSWIGPINVOKE.new_VariableSmoothFactorEMAStatistic__SWIG_1(maxSmoothingFactor), true) {
  }

  public override double update(double observation) {
    return ixdedorUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_update(swigCPtr, observation);
  }

  /// <summary>
  /// The holder is wrapped with ownership true, so disposing it releases the native holder.
  /// </summary>
  public static StatisticHandleRef make_statistic(double maxSmoothingFactor, double initialObservation) {
    return new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_make_statistic__SWIG_0(maxSmoothingFactor, initialObservation), true);
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor) {
    return new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_make_statistic__SWIG_1(maxSmoothingFactor), true);
  }

}

}
