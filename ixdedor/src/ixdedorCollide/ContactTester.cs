/*
 * Wraps a native contact tester held as a Referenced object, whose one operation, testContacts,
 * fills a LocalGeometryContact result in native code. The class keeps its own typed handle beside
 * the upcast pointer in the base. Dispose releases the native object either through unreference or
 * by deleting it.
 */
namespace ixdedorCollide
{
    public class ContactTester : ixdedor.Referenced
    {
        /// <summary>
        /// Typed handle passed to testContacts; the base keeps the upcast pointer to the same
        /// object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public ContactTester(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.ContactTester_SWIGUpcast(cPtr), cMemoryOwn)
        {
          this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null tester yields a zero handle.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(ContactTester obj)
        {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.ContactTester_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
          lock(this)
          {
              // Ownership is cleared before the release so a second Dispose skips it; access
              // violations from unreference are swallowed so base.Dispose still runs.
              if (this.isReferencedClass()) {
                if(this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    this.swigCMemOwn = false;

                    try {
                        this.unreference();
                    } catch (global::System.AccessViolationException) {
                    }
                }

            } else {
                if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    this.swigCMemOwn = false;
                    ixdedorCollideSWIGPINVOKE.delete_ContactTester(swigCPtr);
                }

            }
            base.Dispose(disposing);
          }
        }

        /// <summary>
        /// Virtual, so subclasses can replace it; a null result is sent as a zero handle, and
        /// inversedOrder is passed on unchanged.
        /// </summary>
        public virtual void testContacts(LocalGeometryContact result, bool inversedOrder) {
          ixdedorCollideSWIGPINVOKE.ContactTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
        }
    }

}
