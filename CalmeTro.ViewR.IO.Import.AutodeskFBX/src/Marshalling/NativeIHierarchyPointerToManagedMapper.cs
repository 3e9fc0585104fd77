/*
 * Maps native node pointers to the managed nodes built from them. Adding a pointer that is already
 * present throws, and looking up one that was never added throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    class NativeIHierarchyPointerToManagedMapper
    {
        private readonly Dictionary<IntPtr, INode> nativeToManagedDictionary = new Dictionary<IntPtr, INode>();

        public void AddNativeManagedPair(KeyValuePair<IntPtr, INode> pair)
        {
            nativeToManagedDictionary.Add(pair.Key, pair.Value);
        }

        public INode GetManagedNodeForPointer(IntPtr nativePointer)
        {
            return nativeToManagedDictionary[nativePointer];
        }
    }
}
