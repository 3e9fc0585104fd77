/*
 * Delivers a native callback that carries a SimulationController and a double to a .NET override
 * of callback. Construction creates the native object, then registers a delegate only if the
 * runtime type overrides callback, so native calls come back through SwigDirectorMethodcallback.
 * Calling callback on this class picks one of two native entry points with the same override
 * check.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class CallbackWrapper_Real : CallbackWrapperBase {
		private HandleRef swigCPtr;
	  
		public CallbackWrapper_Real(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.CallbackWrapper_Real_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(CallbackWrapper_Real obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.CallbackWrapper_Real_SWIGUpcast(cPtr));
		}
		
		protected override void Dispose(bool disposing) {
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

		public CallbackWrapper_Real() : this(ixdedorSDKSWIGPINVOKE.new_CallbackWrapper_Real(), true) {
			// Connects only after the chained constructor has set the handle the delegate is
			// registered with.
			SwigDirectorConnect();
		}

		public virtual void callback(SimulationController arg0, double arg1) {
			// An override calling base.callback lands here and uses the explicitly named entry;
			// without an override the ordinary native call is made.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_Real_callbackSwigExplicitCallbackWrapper_Real(swigCPtr, SimulationController.getCPtr(arg0), arg1);
			else
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_Real_callback(swigCPtr, SimulationController.getCPtr(arg0), arg1);
		}

		private void SwigDirectorConnect() {
			// Leaves swigDelegate0 null, and registers null, when callback is not overridden.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateCallbackWrapper_Real_0(SwigDirectorMethodcallback);
			ixdedorSDKSWIGPINVOKE.CallbackWrapper_Real_director_connect(swigCPtr, swigDelegate0);
		}

		private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
			// True only when the callback found on the runtime type with these exact parameter
			// types is declared in a subclass of CallbackWrapper_Real.
			return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CallbackWrapper_Real));
		}

		private void SwigDirectorMethodcallback(IntPtr arg0, double arg1) {
			// The controller is wrapped without ownership, a zero pointer becomes null, and the
			// double is forwarded as received.
			callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false), arg1);
		}

		public delegate void SwigDelegateCallbackWrapper_Real_0(IntPtr arg0, double arg1);
		/// <summary>
		/// Stored in a field so the delegate stays reachable while native code holds it.
		/// </summary>
		private SwigDelegateCallbackWrapper_Real_0 swigDelegate0;

    /// <summary>
    /// Parameter list for the lookup; it has to stay identical to the signature of callback.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[]{ typeof(SimulationController), typeof(double) };
  }

}
