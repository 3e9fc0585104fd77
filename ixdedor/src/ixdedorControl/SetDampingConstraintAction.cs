/*
 * Wraps a native ConstraintAction that carries a damping value. getDamping and the setDamping
 * overloads read and write it natively, and getTypedImplementation returns the native callback as
 * a non-owning opaque handle. Address storage and disposal follow the shared wrapper pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SetDampingConstraintAction : ConstraintAction
    {
        /// <summary>
        /// Address used by this class's native calls; the base stores the upcast copy.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// SetDampingConstraintAction_SWIGUpcast converts the pointer for ConstraintAction, while
        /// cPtr itself is kept here.
        /// </summary>
        public SetDampingConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SetDampingConstraintAction obj)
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
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// The flag is cleared before unreference() under the lock, so the ConstraintAction level
        /// that runs next does not release again. A swallowed AccessViolationException still lets
        /// base.Dispose run.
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

        public double getDamping() {
            return ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_getDamping(swigCPtr);
        }

        /// <summary>
        /// Uses the native setter without a dof argument.
        /// </summary>
        public void setDamping(double newDamping) {
            ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_0(swigCPtr, newDamping);
        }

        /// <summary>
        /// The extra dof is passed through unchecked to the second native overload.
        /// </summary>
        public void setDamping(double newDamping, int dof) {
            ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_1(swigCPtr, newDamping, dof);
        }

        /// <summary>
        /// Same handle type as SetComplianceConstraintAction returns; null for a zero pointer.
        /// </summary>
        public ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SetDampingConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorControl.SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
        }

        /// <summary>
        /// Builds and owns a fresh native damping action.
        /// </summary>
        public SetDampingConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_SetDampingConstraintAction(), true) {
        }

    }
}
