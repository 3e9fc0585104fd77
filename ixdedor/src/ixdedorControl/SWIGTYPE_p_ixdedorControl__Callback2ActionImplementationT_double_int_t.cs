/*
 * Opaque handle for the native object that SetComplianceConstraintAction and
 * SetDampingConstraintAction expose through getTypedImplementation. Those methods build it from
 * cPtr and false, and nothing here frees the address.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t {
        private HandleRef swigCPtr;

        public SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Returns a zero handle for null, so callers never dereference a null wrapper.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t obj) { 
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }
    }
}
