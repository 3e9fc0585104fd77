/*
 * Picks a node view model builder by meta information: builders are registered under a name, and
 * GetBuilderForType returns the builder for the first of the node's meta-information entries that
 * has a registration, falling back to the default builder.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel
{
    public class NodeViewModelBuilderFactory : INodeViewModelBuilderFactory
    {
        private readonly INodeViewModelBuilder m_DefaultBuilder;

        private readonly Dictionary<string, INodeViewModelBuilder> m_Builders;

        public NodeViewModelBuilderFactory( INodeViewModelBuilder defaultBuilder )
        {
            m_DefaultBuilder = defaultBuilder;
            m_Builders = new Dictionary<string, INodeViewModelBuilder>();
        }

        public INodeViewModelBuilder GetBuilderForType( INode node )
        {
            foreach ( var metaInformation in node.MetaInformation )
            {
                var nodeBuilder = m_Builders.FirstOrDefault( x => x.Key == metaInformation.Name );
                
                // FirstOrDefault yields a pair with null key and value when nothing matches, which
                // this comparison detects.
                if ( !nodeBuilder.Equals( default ( KeyValuePair<string, INodeViewModelBuilder> ) ) )
                    return nodeBuilder.Value;
            }

            return m_DefaultBuilder;
        }
        
        public void RegisterBuilder( string MetaInformationStr, INodeViewModelBuilder nodeViewModelBuilder )
        {
            // Dictionary.Add throws if the same name is registered twice.
            m_Builders.Add( MetaInformationStr, nodeViewModelBuilder );
        }
    }
}
