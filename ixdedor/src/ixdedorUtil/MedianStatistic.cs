namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class MedianStatistic : Statistic {
  internal new HandleRef swigCPtr;

  public MedianStatistic(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.MedianStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MedianStatistic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.MedianStatistic_SWIGUpcast(cPtr));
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
          // Non-reference-counted instances are deleted outright, after swigCMemOwn is cleared so
          // the delete happens only once.
          ixdedorUtilSWIGPINVOKE.delete_MedianStatistic(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public MedianStatistic(uint maxHistorySize) : this(ixdedorUtilSWIGPINVOKE.new_MedianStatistic(maxHistorySize), true) {
  }

  public override double get() {
    return ixdedorUtilSWIGPINVOKE.MedianStatistic_get(swigCPtr);
  }

  public override double update(double observation) {
    return ixdedorUtilSWIGPINVOKE.MedianStatistic_update(swigCPtr, observation);
  }

  public void clear() {
    ixdedorUtilSWIGPINVOKE.MedianStatistic_clear(swigCPtr);
  }

  public uint getMaxHistorySize() {
    return ixdedorUtilSWIGPINVOKE.MedianStatistic_getMaxHistorySize(swigCPtr);
  }

  public uint getCurrentHistorySize() {
    return ixdedorUtilSWIGPINVOKE.MedianStatistic_getCurrentHistorySize(swigCPtr);
  }

  public ixdedor.RealVector getHistoryByAge() {
    // false means this RealVector wrapper never frees the native vector it refers to; that storage
    // stays managed on the native side.
    return new ixdedor.RealVector(ixdedorUtilSWIGPINVOKE.MedianStatistic_getHistoryByAge(swigCPtr), false);
  }

  public ixdedor.RealVector getHistoryByValue() {
    // Same ownership as getHistoryByAge: a non-owning view, with only the ordering differing.
    return new ixdedor.RealVector(ixdedorUtilSWIGPINVOKE.MedianStatistic_getHistoryByValue(swigCPtr), false);
  }

  public static StatisticHandleRef make_statistic(uint maxHistorySize) {
    return new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.MedianStatistic_make_statistic(maxHistorySize), true);
  }

}

}
