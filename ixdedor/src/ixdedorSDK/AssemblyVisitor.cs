/*
 * Wraps a native visitor object; the parameterless constructor creates it and owns it, and succeed
 * reads its native result. Disposal unreferences reference-counted objects and deletes other owned
 * ones, but only when this wrapper owns a non-zero pointer.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class AssemblyVisitor : CSBase, IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;
	  
		public AssemblyVisitor(IntPtr cPtr, bool cMemoryOwn) : base(false) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(AssemblyVisitor obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		protected void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		~AssemblyVisitor() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	    
		protected virtual void Dispose(bool disposing) {
			// Locked so an explicit Dispose and the finalizer cannot both release; clearing
			// swigCMemOwn first makes any later call do nothing.
			lock(this) {
				if (isReferencedClass()) {
					if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
						swigCMemOwn = false;
						try {
							unreference();
						} catch (System.AccessViolationException) {}
					}
				} else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
					swigCMemOwn = false;
					ixdedorSDKSWIGPINVOKE.delete_AssemblyVisitor(swigCPtr);
				}
			}
		}

		public bool succeed() {
			// Read from the native object on every call; nothing is cached on the .NET side.
			return ixdedorSDKSWIGPINVOKE.AssemblyVisitor_succeed(swigCPtr);
		}

		public AssemblyVisitor() : this(ixdedorSDKSWIGPINVOKE.new_AssemblyVisitor(), true) {
		}
	}

}
