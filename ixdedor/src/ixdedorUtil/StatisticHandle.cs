/*
 * Wraps a native handle object built around a Statistic, as a subclass of ixdedor.Referenced. It
 * keeps its own pointer while handing the upcast pointer to the base, and ReconfigureSwigPointer
 * updates both so they stay in step. Dispose handles this class's own pointer first and then calls
 * base.Dispose inside the same lock.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class StatisticHandle : ixdedor.Referenced {
	private System.Runtime.InteropServices.HandleRef swigCPtr;

	public StatisticHandle(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.StatisticHandle_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static System.Runtime.InteropServices.HandleRef getCPtr(StatisticHandle obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(IntPtr cPtr) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.StatisticHandle_SWIGUpcast(cPtr));
	}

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
		  throw new System.MethodAccessException("C++ destructor does not have public access");
		}
	      }
	    }
	    base.Dispose(disposing);
	  }
	}

  /// <summary>
  /// Creates an owned native handle from statistic; a null statistic is passed as a zero handle.
  /// </summary>
  public StatisticHandle(Statistic statistic) : this(ixdedorUtilSWIGPINVOKE.new_StatisticHandle(Statistic.getCPtr(statistic)), true) {
  }

}

}
