/*
 * Base for turning the native components attached to a native node into managed IComponent
 * objects. GetComponentsOfNode asks the wrapper library for the node's component pointers and
 * hands each one to the subclass's MarshallNativeComponent. Subclasses can call GetComponentType
 * to read the EType the native side reports for a pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.Marshalling
{
    public abstract class NodeComponentsMarshaller
    {
        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl)]
        static extern void GetComponentType(System.IntPtr iComponent, out EType pComponentType);

        protected abstract IComponent MarshallNativeComponent(IntPtr pointerToNativeComponent);
        protected static EType GetComponentType(IntPtr iComponent)
        {
            EType type;
            GetComponentType(iComponent, out type);
            return type;
        }
        public List<IComponent> GetComponentsOfNode(IntPtr pointerToUnmanaged)
        {
            var nativeDescriptions = new List<IntPtr>();
            // The native call invokes the callback once per component, so the list holds the
            // pointers in the order they were reported; a node with no components yields an empty
            // list.
            ImporterCoreDLLImports.GetComponents(pointerToUnmanaged, nativeDescriptions.Add);
            return nativeDescriptions.Select(MarshallNativeComponent).ToList();
        }
    }
}
