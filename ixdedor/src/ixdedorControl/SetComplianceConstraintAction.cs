/*
 * Wraps a native ConstraintAction that holds a compliance value. getCompliance and the two
 * setCompliance overloads forward to native accessors, and getTypedImplementation exposes the
 * native callback object as an opaque handle without ownership. Construction, pointer bookkeeping
 * and Dispose follow the same pattern as the other action wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SetComplianceConstraintAction : ConstraintAction
    {
        /// <summary>
        /// This level's native address; ConstraintAction holds the one converted by
        /// SetComplianceConstraintAction_SWIGUpcast.
        /// </summary>
        private HandleRef swigCPtr;

        public SetComplianceConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SetComplianceConstraintAction obj)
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
        /// Refreshes this level's address, then the base's with the upcast form, so both levels
        /// point at the same native object.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// For an owned object that is not reference counted, disposal clears the flag and throws
        /// MethodAccessException, so base.Dispose is not reached. Otherwise it releases through
        /// unreference() before passing on.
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

        public double getCompliance() {
            return ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_getCompliance(swigCPtr);
        }

        /// <summary>
        /// Goes to the one-argument native setter (__SWIG_0); no dof is sent.
        /// </summary>
        public void setCompliance(double newCompliance) {
            ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_0(swigCPtr, newCompliance);
        }

        /// <summary>
        /// dof is forwarded as given, and this wrapper checks no range.
        /// </summary>
        public void setCompliance(double newCompliance, int dof) {
            ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_1(swigCPtr, newCompliance, dof);
        }

        /// <summary>
        /// A zero pointer gives null. Otherwise each call wraps the address in a new handle built
        /// with false.
        /// </summary>
        public ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SetComplianceConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
        }

        /// <summary>
        /// Creates the native action and owns it, so Dispose will release it.
        /// </summary>
        public SetComplianceConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_SetComplianceConstraintAction(), true) {
        }

    }
}
