/*
 * Contracts for converting a native component pointer into an IComponent, and for picking the
 * converter that handles a given EType.
 */
using System;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public interface IComponentMarshaller
    {
        IComponent MarshallComponent(System.IntPtr pointerToNativeComponent);
    }
    
    public interface IComponentMarshallerSelector
    {
        IComponentMarshaller GetComponentMarshaller(EType componentType);
    }
}
