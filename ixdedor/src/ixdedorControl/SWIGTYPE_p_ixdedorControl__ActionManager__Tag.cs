/*
 * Holds a native address as an opaque handle with no operations of its own. getCPtr returns the
 * address for native calls, and the parameterless constructor yields a zero handle with no owning
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SWIGTYPE_p_ixdedorControl__ActionManager__Tag {
        private HandleRef swigCPtr;

        public SWIGTYPE_p_ixdedorControl__ActionManager__Tag(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public SWIGTYPE_p_ixdedorControl__ActionManager__Tag() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__ActionManager__Tag obj) { 
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }
    }
}
