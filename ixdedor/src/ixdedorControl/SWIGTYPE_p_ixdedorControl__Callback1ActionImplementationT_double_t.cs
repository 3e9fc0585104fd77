/*
 * Carries a native address as an opaque token. The two-argument constructor binds the address to
 * this wrapper through HandleRef, which keeps the wrapper reachable while the handle is inside a
 * native call.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t {
        private HandleRef swigCPtr;

        public SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Default instance: zero pointer and no owner object.
        /// </summary>
        public SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_double_t obj) { 
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }
    }
}
