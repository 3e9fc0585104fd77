/*
 * Builds Ixdedor elements by type. Make asks the registered factory elements, in list order,
 * whether they can build the requested type and uses the first one that can.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    public class IxdedorFactory : IIxdedorFactory
    {
        private readonly List<IIxdedorFactoryElement> m_FactoryElements;

        public IxdedorFactory(List<IIxdedorFactoryElement> factoryElements)
        {
            m_FactoryElements = factoryElements;
        }

        public T Make<T>(GameObject gameObject) where T : IIxdedorElement
        {
            // First throws InvalidOperationException when no element can make T, and the cast
            // throws InvalidCastException if the chosen element returns another type. When several
            // elements match, list order decides.
            return (T)m_FactoryElements
                .First(x => x.CanMake(typeof(T)))
                .Make(gameObject);
        }
    }
}
