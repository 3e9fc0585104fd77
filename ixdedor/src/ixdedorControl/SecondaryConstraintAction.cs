/*
 * Managed side of a native constraint action that extends Action. It keeps its own native address
 * beside the base's, forwards getConstraint and construction to ixdedorControlSWIGPINVOKE, and on
 * Dispose drops its reference before handing off to Action.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SecondaryConstraintAction : Action
    {
        /// <summary>
        /// This level's native address, kept separately from the upcast address the base class
        /// holds.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by SecondaryConstraintAction_SWIGUpcast, while
        /// this level stores cPtr unchanged, so each level's native calls get the address they
        /// take.
        /// </summary>
        public SecondaryConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SecondaryConstraintAction obj)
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
        /// This hides the base method rather than overriding it, so a call through an Action-typed
        /// reference updates only the base address. Called here, it resets this level first and
        /// then the base with the upcast pointer.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Runs under lock(this). The inherited ownership flag is cleared before unreference(), so
        /// a repeated Dispose or a base level later in the chain skips the release. An
        /// AccessViolationException from unreference() is swallowed so base.Dispose still runs.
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
                    // An owned object that is not reference counted cannot be destroyed from here:
                    // the flag is cleared and the throw leaves before base.Dispose is reached.
                    swigCMemOwn = false;
                    throw new MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        public ixdedor.Constraint getConstraint() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SecondaryConstraintAction_getConstraint(swigCPtr);
            // A zero pointer gives null. Otherwise the Constraint wrapper is taken from its pool
            // instead of being newly built.
            ixdedor.Constraint ret = cPtr == IntPtr.Zero ? null : ixdedor.Constraint.GetObjectPool().GetItem();
            if (ret != null)
                ret.ReconfigurePooledObject(cPtr, false);

            return ret;
        }

        /// <summary>
        /// Creates a new native object and owns it (true), so Dispose will go on to release it.
        /// </summary>
        public SecondaryConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_SecondaryConstraintAction(), true) {
        }

    }
}
