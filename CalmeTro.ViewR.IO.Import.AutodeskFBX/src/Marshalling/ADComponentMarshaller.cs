/*
 * Converts a node's native components into managed ones. The base class supplies each component's
 * type, the selector chooses a marshaller for that type, and that marshaller converts the pointer.
 */
using System;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Import.Marshalling;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    internal class ADComponentMarshaller : NodeComponentsMarshaller
    {
        private readonly IComponentMarshallerSelector m_ComponentMarshallerFactory;

        public ADComponentMarshaller(IComponentMarshallerSelector componentMarshallerFactory)
        {
            m_ComponentMarshallerFactory = componentMarshallerFactory;
        }

        protected override IComponent MarshallNativeComponent(IntPtr pointerToNativeComponent)
        {
            // The selector returns a marshaller only for mesh components. For any other type this
            // call has no marshaller to use.
            return m_ComponentMarshallerFactory.GetComponentMarshaller(GetComponentType(pointerToNativeComponent)).MarshallComponent(pointerToNativeComponent);
        }
    }
}
