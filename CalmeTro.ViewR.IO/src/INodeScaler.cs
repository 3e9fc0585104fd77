/*
 * Contract for removing non-uniform scale from a node, as NodeScaler does.
 */
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO
{
    public interface INodeScaler
    {
        void RemoveNonUniformScale(INode node);
    }
}
