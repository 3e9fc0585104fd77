/*
 * Common base of the typed callback wrappers, deriving from ixdedor.Referenced and wrapping a
 * native object that its parameterless constructor creates and owns. Subclasses pass their pointer
 * in already upcast to this type.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class CallbackWrapperBase : ixdedor.Referenced {
		private HandleRef swigCPtr;
	  
		/// <summary>
		/// This level keeps its own handle, while ixdedor.Referenced gets the pointer upcast once more.
		/// </summary>
		public CallbackWrapperBase(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.CallbackWrapperBase_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(CallbackWrapperBase obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			// Hides the base method and updates both levels, passing the base the pointer upcast
			// once more.
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.CallbackWrapperBase_SWIGUpcast(cPtr));
		}
		
		protected override void Dispose(bool disposing) {
			// Reference-counted objects are released with unreference; any other owned object
			// makes it throw MethodAccessException after clearing the flag, and when nothing
			// throws, base.Dispose runs last.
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

		public CallbackWrapperBase() : this(ixdedorSDKSWIGPINVOKE.new_CallbackWrapperBase(), true) {
		}
	}

}
