/*
 * Wraps a native named material and exposes its surface, bulk and wire sub-materials plus its
 * name, Uuid and serialization settings. It can be created from a name, a name and parent, a name
 * with restitution and friction values, or another material. Constructors own the new native
 * object and rethrow any native error after creating it. Each accessor that returns a Material,
 * Serializable or sub-material wraps it without ownership and returns null for a zero pointer.
 */
namespace ixdedor
{
    using System;

    public class Material : Referenced
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public Material(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Material obj)
        {
            return ((obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero));
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Material_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                // Owned instances of referenced classes are unreferenced once: the flag is cleared
                // first and any AccessViolationException is swallowed, so base.Dispose still runs.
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
                    // An owned non-referenced material is never freed here. The flag is cleared
                    // before the throw, so only the first Dispose throws, and the throw skips
                    // base.Dispose.
                    this.swigCMemOwn = false;
                    throw new System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The name is sent as UTF-8 bytes and a null parent becomes a zero pointer. The
        /// pending-exception check runs only after the native call returns and the owning wrapper
        /// is built.
        /// </summary>
        public Material(string name, Material parent) : this(ixdedorSWIGPINVOKE.new_Material__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name), Material.getCPtr(parent)), true)
        {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Material(string name) : this(ixdedorSWIGPINVOKE.new_Material__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(name)), true)
        {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Material(string name, double restitution, double friction) : this(ixdedorSWIGPINVOKE.new_Material__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(name), restitution, friction), true)
        {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Material(Material material) : this(ixdedorSWIGPINVOKE.new_Material__SWIG_3(Material.getCPtr(material)), true)
        {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public SurfaceMaterial getSurfaceMaterial()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_getSurfaceMaterial__SWIG_0(this.swigCPtr);
            // Sub-material wrappers are non-owning and are null when the native call returns zero,
            // so disposing them never frees the material's parts.
            return !(cPtr == IntPtr.Zero) ? new SurfaceMaterial(cPtr, false) : (SurfaceMaterial) null;
        }

        public BulkMaterial getBulkMaterial()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_getBulkMaterial__SWIG_0(this.swigCPtr);
            return !(cPtr == IntPtr.Zero) ? new BulkMaterial(cPtr, false) : (BulkMaterial) null;
        }

        public WireMaterial getWireMaterial()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_getWireMaterial__SWIG_0(this.swigCPtr);
            return !(cPtr == IntPtr.Zero) ? new WireMaterial(cPtr, false) : (WireMaterial) null;
        }

        public string getName()
        {
            // getName decodes UTF-8 bytes, while getClassName below returns the string as
            // marshaled, with no UTF-8 conversion.
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Material_getName(this.swigCPtr));
        }

        public void setName(string name)
        {
            ixdedorSWIGPINVOKE.Material_setName(this.swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public static Material getDefaultMaterial()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_getDefaultMaterial();
            // Each call returns a new non-owning wrapper around the native default material, or
            // null if native code returns zero.
            return !(cPtr == IntPtr.Zero) ? new Material(cPtr, false) : (Material) null;
        }

        public bool isDirty()
        {
            return ixdedorSWIGPINVOKE.Material_isDirty(this.swigCPtr);
        }

        public void copy(Material other)
        {
            // Forwards both handles with no pending-exception check, unlike setName and setUuid.
            ixdedorSWIGPINVOKE.Material_copy(this.swigCPtr, Material.getCPtr(other));
        }

        public static Material fromSerializable(Serializable obj)
        {
            // obj goes by handle, so null reaches native code as a zero pointer, and a zero result
            // comes back as null.
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_fromSerializable(Serializable.getCPtr(obj));
            return !(cPtr == IntPtr.Zero) ? new Material(cPtr, false) : (Material) null;
        }

        public Serializable asSerializable()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.Material_asSerializable(this.swigCPtr);
            return !(cPtr == IntPtr.Zero) ? new Serializable(cPtr, false) : (Serializable) null;
        }

        public Uuid getUuid()
        {
            // The Uuid is wrapped with ownership true, so the caller's wrapper frees it.
            return new Uuid(ixdedorSWIGPINVOKE.Material_getUuid(this.swigCPtr), true);
        }

        public uint getIndex()
        {
            return ixdedorSWIGPINVOKE.Material_getIndex(this.swigCPtr);
        }

        public string getClassName()
        {
            return ixdedorSWIGPINVOKE.Material_getClassName(this.swigCPtr);
        }

        public void setEnableSerialization(bool flag)
        {
            ixdedorSWIGPINVOKE.Material_setEnableSerialization(this.swigCPtr, flag);
        }

        public void setUuid(Uuid uuid)
        {
            // The Uuid goes by handle, and any error native code records is rethrown.
            ixdedorSWIGPINVOKE.Material_setUuid(this.swigCPtr, Uuid.getCPtr(uuid));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool getEnableSerialization()
        {
            return ixdedorSWIGPINVOKE.Material_getEnableSerialization(this.swigCPtr);
        }
    }
}
