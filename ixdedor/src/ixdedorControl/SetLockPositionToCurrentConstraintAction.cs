/*
 * Wraps a native action derived from SecondaryConstraintAction that can be executed at a given
 * time. The pointer is upcast twice on construction, once here for SecondaryConstraintAction and
 * again there for Action, so three levels each hold their own address. getTypedImplementation
 * exposes the native callback as a non-owning handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SetLockPositionToCurrentConstraintAction : SecondaryConstraintAction
    {
        /// <summary>
        /// This level's address; SecondaryConstraintAction and Action each keep their own converted
        /// copy.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Trace: cPtr is kept here, SetLockPositionToCurrentConstraintAction_SWIGUpcast feeds
        /// SecondaryConstraintAction, and that constructor upcasts once more before Action.
        /// </summary>
        public SetLockPositionToCurrentConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SetLockPositionToCurrentConstraintAction obj)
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
        /// <summary>
        /// Reconfigures this level, then lets SecondaryConstraintAction repeat the step for itself
        /// and Action with the upcast pointer.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Dispose chain: this level, then SecondaryConstraintAction, then Action. Only the first
        /// level that sees the flag set calls unreference(), because it clears the flag beforehand.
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

        /// <summary>
        /// The callback type differs from the numeric actions: it takes no typed value. Null for a
        /// zero pointer, otherwise a handle built with false.
        /// </summary>
        public ixdedorControl.SWIGTYPE_p_ixdedorControl__CallbackActionImplementation getTypedImplementation() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorControl.SWIGTYPE_p_ixdedorControl__CallbackActionImplementation(cPtr, false);
        }

        /// <summary>
        /// Creates the native action and owns it.
        /// </summary>
        public SetLockPositionToCurrentConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_SetLockPositionToCurrentConstraintAction(), true) {
        }

        /// <summary>
        /// time is passed unchanged to the native executeAction, which is not virtual on the
        /// managed side.
        /// </summary>
        public void executeAction(double time) {
            ixdedorControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_executeAction(swigCPtr, time);
        }

    }
}
