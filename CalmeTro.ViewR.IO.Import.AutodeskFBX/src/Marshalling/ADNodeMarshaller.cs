/*
 * Builds a managed Node from a native node pointer. Transform, name and ID come from base-class
 * getters. Children come from the base's GetChildren with this node as their parent. The
 * native/managed pair is then registered, and the node's components are attached. All nodes built
 * by one instance share one mesh marshaller and its mesh cache.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import.Marshalling;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    internal class ADNodeMarshaller : NodeMarshaller
    {
        private readonly NativeIHierarchyPointerToManagedMapper mapper;
        private readonly NodeComponentsMarshaller componentsMarshaller;

        public ADNodeMarshaller()
        {
            mapper = new NativeIHierarchyPointerToManagedMapper();
            // The mesh marshaller is created once here, so identical native meshes across the
            // hierarchy resolve to a single Mesh.
            componentsMarshaller = new ADComponentMarshaller(new ADComponentMarshallerSelector(new ADMeshMarshaller()));
        }

        protected override INode MarshallNode(IntPtr pointerToNative, INode parent)
        {
            var node = new Node
            {
                LocalRotation = GetLocalRotationOfNode(pointerToNative),

                LocalScale = GetLocalScaleOfNode(pointerToNative),

                LocalPosition = GetLocalTranslationOfNode(pointerToNative),

                Name = GetNameOfNode(pointerToNative),

                ID = GetIDOfNode(pointerToNative),

                Parent = parent
            };

            // Children are built and attached before this node is registered or given components.
            foreach (INode child in GetChildren(pointerToNative, node))
            {
                node.Children.Add(child);
            }

            // Registering the same native pointer twice throws, because the mapper uses
            // Dictionary.Add.
            mapper.AddNativeManagedPair(new KeyValuePair<IntPtr, INode>(pointerToNative, node));

            foreach (IComponent component in componentsMarshaller.GetComponentsOfNode(pointerToNative))
            {

                node.Components.Add(component);
            }

            return node;
        }
    }
}
