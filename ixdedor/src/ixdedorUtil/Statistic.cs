/*
 * Wraps a native statistic object: update feeds in one observation and returns a double, and get
 * reads the current value, each forwarded to native code on swigCPtr. Both are virtual, so
 * subclasses can route them to their own native entry points. Disposal frees the native object
 * only when this wrapper owns it.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class Statistic : ixdedor.CSBase, IDisposable {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public Statistic(IntPtr cPtr, bool cMemoryOwn) : base(false) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static System.Runtime.InteropServices.HandleRef getCPtr(Statistic obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(IntPtr cPtr) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	~Statistic() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Clears swigCMemOwn before releasing, so a repeated Dispose or the finalizer finds nothing
	/// left to do.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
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
		  ixdedorUtilSWIGPINVOKE.delete_Statistic(swigCPtr);
		}
	      }
	    }
	  }
	}

  public virtual double update(double observation) {
    return ixdedorUtilSWIGPINVOKE.Statistic_update(swigCPtr, observation);
  }

  public virtual double get() {
    return ixdedorUtilSWIGPINVOKE.Statistic_get(swigCPtr);
  }

}

}
