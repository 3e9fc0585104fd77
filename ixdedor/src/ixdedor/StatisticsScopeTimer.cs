/*
 * Wraps a native scope timer created from an instance pointer and a name, and owned by this
 * wrapper. The native object is released in Dispose, by unreference or
 * delete_StatisticsScopeTimer, so a using block fixes when that happens; otherwise the finalizer
 * does it later.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class StatisticsScopeTimer : CSBase, IDisposable {
  /// <summary>
  /// Hides the base field so this class tracks ownership itself; base(false) leaves the base owning
  /// nothing.
  /// </summary>
  protected new bool swigCMemOwn;
  private HandleRef swigCPtr;

  public StatisticsScopeTimer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StatisticsScopeTimer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~StatisticsScopeTimer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_StatisticsScopeTimer(swigCPtr);
        }
      }
    }
  }

  public StatisticsScopeTimer(System.IntPtr instance, string name) : this(ixdedorSWIGPINVOKE.new_StatisticsScopeTimer(instance, name), true) {
  }

}

}
