/*
 * Wraps a native StatisticHandleRef object and forwards every operation to native code on
 * swigCPtr. Each public constructor creates a native object that this wrapper owns and frees on
 * disposal. The get, __deref__ and release accessors return StatisticHandle wrappers that do not
 * own their targets and map a zero pointer to null. Assign likewise returns a non-owning wrapper
 * around the native result, so disposing that result leaves this object untouched.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class StatisticHandleRef : ixdedor.CSBase, IDisposable {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	/// <summary>
	/// Set to true by each public constructor; cleared once disposal releases the native object.
	/// </summary>
	protected bool swigCMemOwn;

	public StatisticHandleRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static System.Runtime.InteropServices.HandleRef getCPtr(StatisticHandleRef obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(IntPtr cPtr) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	~StatisticHandleRef() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// For reference-counted classes this gives up the reference, and otherwise it deletes the
	/// owned native object; either way it acts at most once.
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
		  ixdedorUtilSWIGPINVOKE.delete_StatisticHandleRef(swigCPtr);
		}
	      }
	    }
	  }
	}

    public StatisticHandleRef() : this(ixdedorUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds an owned native object from ptr; a null ptr reaches native code as a zero handle.
    /// </summary>
    public StatisticHandleRef(StatisticHandle ptr) : this(ixdedorUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_1(StatisticHandle.getCPtr(ptr)), true) {
    }

    /// <summary>
    /// Copies rp into a new owned native object, and rethrows native failures here.
    /// </summary>
    public StatisticHandleRef(StatisticHandleRef rp) : this(ixdedorUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_2(StatisticHandleRef.getCPtr(rp)), true) {
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hands rp's handle to the native assignment on this object; the returned wrapper has
    /// ownership false, so disposing it frees nothing.
    /// </summary>
    public StatisticHandleRef Assign(StatisticHandleRef rp) {
      StatisticHandleRef ret = new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.StatisticHandleRef_Assign__SWIG_0(swigCPtr, StatisticHandleRef.getCPtr(rp)), false);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StatisticHandleRef Assign(StatisticHandle ptr) {
      StatisticHandleRef ret = new StatisticHandleRef(ixdedorUtilSWIGPINVOKE.StatisticHandleRef_Assign__SWIG_1(swigCPtr, StatisticHandle.getCPtr(ptr)), false);
      return ret;
    }

    public bool LessThan(StatisticHandleRef rp) {
      bool ret = ixdedorUtilSWIGPINVOKE.StatisticHandleRef_LessThan(swigCPtr, StatisticHandleRef.getCPtr(rp));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike __deref__ and get, a zero result is still wrapped rather than returned as null.
    /// </summary>
    public StatisticHandle __ref__() {
      StatisticHandle ret = new StatisticHandle(ixdedorUtilSWIGPINVOKE.StatisticHandleRef___ref__(swigCPtr), false);
      return ret;
    }

    public StatisticHandle __deref__() {
      IntPtr cPtr = ixdedorUtilSWIGPINVOKE.StatisticHandleRef___deref__(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    }

    public StatisticHandle get() {
      IntPtr cPtr = ixdedorUtilSWIGPINVOKE.StatisticHandleRef_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    }

    public bool Not() {
      return ixdedorUtilSWIGPINVOKE.StatisticHandleRef_Not(swigCPtr);
    }

    public bool isValid() {
      return ixdedorUtilSWIGPINVOKE.StatisticHandleRef_isValid(swigCPtr);
    }

    /// <summary>
    /// The returned handle is wrapped without ownership, so disposing that wrapper frees nothing; a
    /// zero pointer maps to null.
    /// </summary>
    public StatisticHandle release() {
      IntPtr cPtr = ixdedorUtilSWIGPINVOKE.StatisticHandleRef_release(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    }

    public void forceClear() {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_forceClear(swigCPtr);
    }

    public void swap(StatisticHandleRef rp) {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_swap(swigCPtr, StatisticHandleRef.getCPtr(rp));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reference(IntPtr ptr) {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_reference__SWIG_0(swigCPtr, ptr);
    }

    public void reference() {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_reference__SWIG_1(swigCPtr);
    }

    public void unreference(IntPtr ptr) {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    public void unreference() {
      ixdedorUtilSWIGPINVOKE.StatisticHandleRef_unreference__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Reads the count from native code on every call.
    /// </summary>
    public int getReferenceCount() {
      return ixdedorUtilSWIGPINVOKE.StatisticHandleRef_getReferenceCount(swigCPtr);
    }

}

}
