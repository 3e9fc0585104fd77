/*
 * P/Invoke declarations, all using the Cdecl convention, for the ImporterCoreWrapper library. They
 * read a native node's components, children, local transform, name, ID and root flag, and call its
 * Delete entry point. Collections come back through callbacks rather than arrays: the caller
 * passes one of the delegate types declared here, such as a List.Add, and the native side invokes
 * it once per element. The class is internal to the assembly and is used by NodeMarshaller and
 * NodeComponentsMarshaller.
 */
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Geometry;


namespace CalmeTro.ViewR.IO.Marshalling
{
    static class ImporterCoreDLLImports
    {
        /// <summary>
        /// EntryPoint maps each managed name onto the native export name, so renaming the C# method
        /// does not change which export is bound.
        /// </summary>
        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetComponentsVector")]
        public static extern void GetComponents(System.IntPtr node, VectorComponentAdd componentAdder);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetChildsVector")]
        public static extern void GetChildren(System.IntPtr node,
            VectorHierarchyDescriptionAdd childAdder);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetLocalTranslation")]
        public static extern void GetLocalTranslation(System.IntPtr node,
            out Vector3 position);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetLocalRotation")]
        public static extern void GetLocalRotation(System.IntPtr node,
            out Quaternion position);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetLocalScale")]
        public static extern void GetLocalScale(System.IntPtr node,
            out Vector3 scale);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetName")]
        public static extern System.IntPtr GetName(System.IntPtr node);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "GetID")]
        public static extern System.IntPtr GetID(System.IntPtr node);

        /// <summary>
        /// A bool out parameter is marshalled by default as a 4-byte Win32 BOOL, so the export has
        /// to write a value of that width.
        /// </summary>
        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "IsRoot")]
        public static extern void IsRoot(System.IntPtr node, out bool isRoot);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "Delete")]
        public static extern void Delete(System.IntPtr node);

        /// <summary>
        /// Callback delegates for the native side; UnmanagedFunctionPointer gives them the Cdecl
        /// convention so the native caller and the delegate agree on stack cleanup.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorVector2Add(Vector2 vector2);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorVector3Add(Vector3 vector3);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorComponentAdd(System.IntPtr pComponent);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorIntAdd(int value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorHierarchyDescriptionAdd(System.IntPtr value);
    }
}
