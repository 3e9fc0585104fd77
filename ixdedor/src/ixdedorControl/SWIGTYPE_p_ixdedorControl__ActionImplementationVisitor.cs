/*
 * Wraps a native pointer as an opaque handle: it stores the address in a HandleRef and hands it
 * back through getCPtr. Nothing in the class releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor {
        private HandleRef swigCPtr;

        public SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// A null wrapper yields a zero HandleRef, so a null argument reaches native code as a zero
        /// pointer.
        /// </summary>
        public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__ActionImplementationVisitor obj) { 
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }
    }
}
