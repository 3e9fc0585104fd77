/*
 * Thin public wrapper that passes the given native pointer to the wrapper library's
 * DeleteHierarchyDescriptionFromCache export, so callers outside the assembly can reach it.
 */
using System.Runtime.InteropServices;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public static class NodeCacheMarshaller
    {
        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DeleteHierarchyDescriptionFromCache")]
        static extern void DeleteNodeFromCacheNative(System.IntPtr node);
        
        public static void DeleteNodeFromCache(System.IntPtr pointerToRootUnmanaged)
        {
            DeleteNodeFromCacheNative(pointerToRootUnmanaged);
        }

    }
}
