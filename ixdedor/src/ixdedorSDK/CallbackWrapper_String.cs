/*
 * Delivers a native callback that carries a SimulationController and a string to a .NET override
 * of callback. Strings cross the boundary as UTF-8: outgoing text is converted with
 * StringToUtf8Bytes, and incoming pointers are decoded with Utf8BytesToString. The delegate is
 * registered only when the runtime type overrides callback, and the same check selects the native
 * entry point when callback is called on this class.
 */
namespace ixdedorSDK
{
	using System;
	using System.Runtime.InteropServices;
	using ixdedor;

	public class CallbackWrapper_String : CallbackWrapperBase {
		private HandleRef swigCPtr;
	  
		public CallbackWrapper_String(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.CallbackWrapper_String_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(CallbackWrapper_String obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		protected new void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.CallbackWrapper_String_SWIGUpcast(cPtr));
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

		public CallbackWrapper_String() : this(ixdedorSDKSWIGPINVOKE.new_CallbackWrapper_String(), true) {
			// Connects only after the chained constructor has stored the handle the delegate is
			// registered against.
			SwigDirectorConnect();
		}

		public virtual void callback(SimulationController arg0, string arg1) {
			// The string argument is converted to UTF-8 bytes for either native entry; the
			// explicit entry is used when an override reaches this body through base.callback.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_String_callbackSwigExplicitCallbackWrapper_String(swigCPtr, SimulationController.getCPtr(arg0), ixdedor.ixdedorSWIG.StringToUtf8Bytes(arg1));
			else
				ixdedorSDKSWIGPINVOKE.CallbackWrapper_String_callback(swigCPtr, SimulationController.getCPtr(arg0), ixdedor.ixdedorSWIG.StringToUtf8Bytes(arg1));
			// Unlike the other callback wrappers, this one checks for a pending native error after
			// the call and rethrows it.
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		private void SwigDirectorConnect() {
			// Without an override the registered delegate is null.
			if (SwigDerivedClassHasMethod("callback", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateCallbackWrapper_String_0(SwigDirectorMethodcallback);
			ixdedorSDKSWIGPINVOKE.CallbackWrapper_String_director_connect(swigCPtr, swigDelegate0);
		}

		private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
			// Looks up callback with the (SimulationController, string) parameter list on the
			// runtime type and reports whether its declaring type derives from
			// CallbackWrapper_String.
			return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CallbackWrapper_String));
		}

		private void SwigDirectorMethodcallback(IntPtr arg0, IntPtr arg1) {
			// The second pointer is decoded from UTF-8 into a .NET string; the controller is
			// wrapped without ownership, and a zero pointer becomes null.
			callback((arg0 == IntPtr.Zero) ? null : new SimulationController(arg0, false), ixdedor.ixdedorSWIG.Utf8BytesToString(arg1));
		}

		public delegate void SwigDelegateCallbackWrapper_String_0(IntPtr arg0, IntPtr arg1);
		/// <summary>
		/// Kept in a field so the garbage collector does not reclaim the delegate while native code
		/// can still invoke it.
		/// </summary>
		private SwigDelegateCallbackWrapper_String_0 swigDelegate0;

    /// <summary>
    /// Must match the parameters of callback exactly for the reflection lookup to find it.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[]{ typeof(SimulationController), typeof(string) };
  }

}
