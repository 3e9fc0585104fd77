/*
 * Wraps a native ConstraintAction holding an enable flag. getEnabling and setEnabling forward to
 * native code, and getTypedImplementation exposes the native bool callback as an opaque,
 * non-owning handle. Construction and Dispose follow the shared wrapper pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SetEnableConstraintAction : ConstraintAction
    {
        /// <summary>
        /// Native address for this class's calls; ConstraintAction keeps the upcast version.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the pointer converted by SetEnableConstraintAction_SWIGUpcast, and this
        /// level keeps cPtr as given.
        /// </summary>
        public SetEnableConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SetEnableConstraintAction obj)
        { 
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            else
            {
                return new HandleRef(null,IntPtr.Zero);
            }
        }
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Releases through unreference() only while the flag is still set and the handle is
        /// nonzero, clearing the flag first so no later level repeats it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try
                        {
                            unreference();
                        }
                        catch (System.AccessViolationException )
                        {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    throw new MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        public bool getEnabling() {
            return ixdedorControlSWIGPINVOKE.SetEnableConstraintAction_getEnabling(swigCPtr);
        }

        /// <summary>
        /// Stores the flag natively; getEnabling reads it back from the same object.
        /// </summary>
        public void setEnabling(bool enable) {
            ixdedorControlSWIGPINVOKE.SetEnableConstraintAction_setEnabling(swigCPtr, enable);
        }

        /// <summary>
        /// The native object is wrapped with false, so this handle never frees it; a zero pointer
        /// gives null.
        /// </summary>
        public ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t getTypedImplementation() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SetEnableConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback1ActionImplementationT_bool_t(cPtr, false);
        }

        /// <summary>
        /// Creates an owned native action, released on Dispose.
        /// </summary>
        public SetEnableConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_SetEnableConstraintAction(), true) {
        }

    }
}
