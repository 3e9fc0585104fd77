/*
 * Gives managed code access to the native logger singleton. instance() wraps the native object,
 * the level methods send UTF-8 messages to it, and openLogfile, setLogNotifyLevel and
 * getLogFilename control where it writes and how much. Calls that take strings check the
 * pending-exception slot afterwards and rethrow any error the native side recorded.
 */
namespace ixdedor
{
    using System;

    public class Logger : Singleton
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public Logger(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Logger_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Logger obj)
        {
            return ((obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero));
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Logger_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                // Wrappers returned by instance() pass false for ownership, so they skip both
                // branches here and never release or try to destroy the native singleton.
                if (base.isReferencedClass())
                {
                    if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                    {
                        this.swigCMemOwn = false;
                        try
                        {
                            base.unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                {
                    this.swigCMemOwn = false;
                    throw new System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        public static Logger instance()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Logger_instance();
            // Each call builds a new non-owning wrapper around the pointer native code returns, or
            // returns null when that pointer is zero.
            return !(cPtr == IntPtr.Zero) ? new Logger(cPtr, false) : (Logger) null;
        }

        public void debug(string msg)
        {
            // The message is encoded as UTF-8 bytes, and after the call any pending native
            // exception is retrieved and thrown, so a failure surfaces here rather than being
            // lost.
            ixdedorSWIGPINVOKE.Logger_debug(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void info(string msg)
        {
            ixdedorSWIGPINVOKE.Logger_info(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void warning(string msg)
        {
            ixdedorSWIGPINVOKE.Logger_warning(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void error(string msg)
        {
            ixdedorSWIGPINVOKE.Logger_error(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(msg));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Notify getNotify()
        {
            // Unlike instance(), the result is wrapped without a zero check and with ownership
            // false, so disposing it never frees the native Notify.
            return new Notify(ixdedorSWIGPINVOKE.Logger_getNotify__SWIG_0(this.swigCPtr), false);
        }

        public bool openLogfile(string path, bool overwrite, bool closeAndOpen)
        {
            // The result is captured first and discarded if a pending exception is found, so a
            // native error always takes precedence over the returned flag.
            bool result = ixdedorSWIGPINVOKE.Logger_openLogfile(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path), overwrite, closeAndOpen);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public void setLogNotifyLevel(Notify.NotifyLevel l)
        {
            // The enum crosses to native code as its int value.
            ixdedorSWIGPINVOKE.Logger_setLogNotifyLevel(this.swigCPtr, (int)l);
        }

        public string getLogFilename()
        {
            // The native filename arrives as UTF-8 bytes and is decoded here.
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Logger_getLogFilename(this.swigCPtr));
        }
    }
}
