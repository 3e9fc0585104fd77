/*
 * Opaque handle for the native object that SetEnableConstraintAction.getTypedImplementation
 * returns; it only stores the address and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t {
        private HandleRef swigCPtr;

        public SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// For null this returns a zero HandleRef instead of throwing, so callers can pass a
        /// missing handle straight into a native call.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t obj) { 
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }
    }
}
