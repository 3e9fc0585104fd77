/*
 * Wraps a native boolean property filter derived from PropertyFilter. This class keeps its own
 * handle, while the base class receives the same pointer upcast to the base type. Constructors
 * build the native filter from one or two property id and value pairs and rethrow pending native
 * errors. checkMatch and matches pass PropertyContainer pointers to native code and return its
 * answer.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class BoolPropertyFilter : PropertyFilter {
		private HandleRef swigCPtr;
	  
		/// <summary>
		/// BoolPropertyFilter_SWIGUpcast converts the pointer, so the base class gets a pointer of
		/// its own type while this class keeps the original.
		/// </summary>
		public BoolPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.BoolPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(BoolPropertyFilter obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		/// <summary>
		/// Hides the base method and updates both levels: its own handle directly and the base
		/// handle through the upcast, so the two stay in step.
		/// </summary>
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.BoolPropertyFilter_SWIGUpcast(cPtr));
		}
		
		protected override void Dispose(bool disposing) {
			// Reference-counted objects are released with unreference; for any other owned object
			// it clears the ownership flag and throws MethodAccessException instead of deleting,
			// and otherwise finishes with base.Dispose.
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
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
				base.Dispose(disposing);
			}
		}

		public BoolPropertyFilter(string property_id, bool data) : this(ixdedorSDKSWIGPINVOKE.new_BoolPropertyFilter__SWIG_0(property_id, data), true) {
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public BoolPropertyFilter(string property_id0, bool data0, string property_id1, bool data1) : this(ixdedorSDKSWIGPINVOKE.new_BoolPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public int checkMatch(PropertyContainer c, uint numMatch) {
			return ixdedorSDKSWIGPINVOKE.BoolPropertyFilter_checkMatch(swigCPtr, PropertyContainer.getCPtr(c), numMatch);
		}

		public override bool matches(PropertyContainer c1, PropertyContainer c2) {
			// Overrides the base comparison; the result comes entirely from the native filter.
			return ixdedorSDKSWIGPINVOKE.BoolPropertyFilter_matches(swigCPtr, PropertyContainer.getCPtr(c1), PropertyContainer.getCPtr(c2));
		}
	}

}
