/*
 * Base for converting a native node hierarchy into managed INode objects. Subclasses implement
 * MarshallNode and build each node from the protected helpers, which read translation, rotation,
 * scale, name, ID and root flag through ImporterCoreDLLImports. GetChildren recurses by calling
 * MarshallNode for each native child, and MarshallRootNode starts the walk with a null parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public abstract class NodeMarshaller
    {
        protected abstract INode MarshallNode(IntPtr pointerToNative, INode parent);
 
        protected List<INode> GetChildren(IntPtr pointerToNative, INode parent)
        {
            var childNativePointers = new List<IntPtr>();

            ImporterCoreDLLImports.GetChildren(pointerToNative, childNativePointers.Add);
            // Every child receives the same parent argument, so a subclass must pass the node
            // being built, not that node's own parent; ToList marshals the whole subtree before
            // returning.
            return childNativePointers.Select((child) => this.MarshallNode(child, parent)).ToList();
        }
        
        protected static Vector3 GetLocalTranslationOfNode(IntPtr pointerToUnmanaged)
        {
            Vector3 localTranslation;
            ImporterCoreDLLImports.GetLocalTranslation(pointerToUnmanaged, out localTranslation);
            return localTranslation;
        }
        
        protected static Quaternion GetLocalRotationOfNode(IntPtr pointerToUnmanaged)
        {
            Quaternion localRotation;
            ImporterCoreDLLImports.GetLocalRotation(pointerToUnmanaged, out localRotation);
            return localRotation;
        }

        protected static Vector3 GetLocalScaleOfNode(IntPtr pointerToUnmanaged)
        {
            Vector3 localScale;
            ImporterCoreDLLImports.GetLocalScale(pointerToUnmanaged, out localScale);
            return localScale;
        }
        
        protected static string GetNameOfNode(IntPtr pointerToUnmanaged)
        {
            var stringPointer = ImporterCoreDLLImports.GetName(pointerToUnmanaged);
            // PtrToStringAnsi copies the native characters into a new managed string, and returns
            // null if the export gives a zero pointer.
            return Marshal.PtrToStringAnsi(stringPointer);
        }

        protected static string GetIDOfNode(IntPtr pointerToUnmanaged)
        {
            var stringPointer = ImporterCoreDLLImports.GetID(pointerToUnmanaged);
            return Marshal.PtrToStringAnsi(stringPointer);
        }

        protected static bool NodeIsRoot(IntPtr pointerToUnmanaged)
        {
            bool isRoot;
            ImporterCoreDLLImports.IsRoot(pointerToUnmanaged, out isRoot);
            return isRoot;
        }
        
        /// <summary>
        /// Only forwards the pointer to the native Delete export; any managed INode objects built
        /// from that pointer are not touched here.
        /// </summary>
        public static void DeleteNode(IntPtr pointerToUnmanaged)
        {
            ImporterCoreDLLImports.Delete(pointerToUnmanaged);
        }

        public INode MarshallRootNode(IntPtr pointerToNative)
        {
            return MarshallNode(pointerToNative, null);
        }
    }
}
