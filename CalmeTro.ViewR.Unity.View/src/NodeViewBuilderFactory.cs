/*
 * Picks a node view builder by the exact runtime type of a view model and falls back to the
 * default builder when that type has none registered.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.View
{
    public class NodeViewBuilderFactory : INodeViewBuilderFactory
    {
        private readonly INodeViewBuilder m_DefaultBuilder;

        private readonly Dictionary<Type, INodeViewBuilder> m_Builders;

        public NodeViewBuilderFactory(INodeViewBuilder defaultBuilder)
        {
            m_DefaultBuilder = defaultBuilder;
            m_Builders = new Dictionary<Type, INodeViewBuilder>();
        }

        public INodeViewBuilder GetBuilderForType(Type nodeViewModelType)
        {
            return m_Builders.ContainsKey(nodeViewModelType) ? m_Builders[nodeViewModelType] : m_DefaultBuilder;
        }

        public void RegisterBuilder(Type type, INodeViewBuilder viewBuilder)
        {
            // Dictionary.Add throws if the type already has a builder.
            m_Builders.Add(type, viewBuilder);
        }
    }
}
