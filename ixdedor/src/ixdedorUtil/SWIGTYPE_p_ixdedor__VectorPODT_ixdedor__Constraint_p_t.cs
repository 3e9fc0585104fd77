/*
 * Holds a native pointer as an opaque handle with no operations of its own, for passing between
 * native calls through getCPtr. The parameterless constructor and a null argument to getCPtr both
 * give a zero handle.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t {
	private System.Runtime.InteropServices.HandleRef swigCPtr;

	public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t(IntPtr cPtr, bool futureUse) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t() {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	}

	public static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
}

}
