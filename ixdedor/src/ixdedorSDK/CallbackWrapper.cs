/*
 * Lets .NET code receive a native callback that carries a SimulationController by subclassing and
 * overriding callback. The constructor creates the native object and connects a delegate only when
 * the runtime type overrides callback; native calls then reach the override through
 * SwigDirectorMethodcallback. Calling callback on the base class goes to native code, choosing
 * between two native entry points with the same override check.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class CallbackWrapper : CallbackWrapperBase {
		private HandleRef swigCPtr;
	  
		public CallbackWrapper(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.CallbackWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(CallbackWrapper obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.CallbackWrapper_SWIGUpcast(cPtr));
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

		public CallbackWrapper() : this(ixdedorSDKSWIGPINVOKE.new_CallbackWrapper(), true) {
			// Connecting has to follow creation because the delegate is registered against the
			// handle set by the chained constructor.
			SwigDirectorConnect();
		}

		public virtual void callback(SimulationController arg0) {
			// When a subclass overrides callback, so this body runs through base.callback, the
			// explicitly named native entry is used; otherwise the plain one is used.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_callbackSwigExplicitCallbackWrapper(swigCPtr, SimulationController.getCPtr(arg0));
			else
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_callback(swigCPtr, SimulationController.getCPtr(arg0));
		}

		private void SwigDirectorConnect() {
			// Without an override the delegate stays null, and null is what gets registered.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateCallbackWrapper_0(SwigDirectorMethodcallback);
			ixdedorSDKSWIGPINVOKE.CallbackWrapper_director_connect(swigCPtr, swigDelegate0);
		}

		private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
			// Finds callback with exactly the listed parameter types on the runtime type and
			// checks whether the declaring type derives from CallbackWrapper; for a plain
			// CallbackWrapper the declaring type is CallbackWrapper itself, so the result is
			// false.
			return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CallbackWrapper));
		}

		private void SwigDirectorMethodcallback(IntPtr arg0) {
			// Wraps the incoming pointer without ownership, so the controller is never freed from
			// .NET; a zero pointer becomes null.
			callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false));
		}

		public delegate void SwigDelegateCallbackWrapper_0(IntPtr arg0);
		/// <summary>
		/// Kept in a field so the delegate handed to native code is not garbage-collected while
		/// native code can still call it.
		/// </summary>
		private SwigDelegateCallbackWrapper_0 swigDelegate0;

    /// <summary>
    /// Parameter list for the reflection lookup; it has to match the signature of callback exactly.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[]{ typeof(SimulationController) };
  }

}
