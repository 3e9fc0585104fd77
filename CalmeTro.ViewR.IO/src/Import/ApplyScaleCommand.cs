/*
 * Wraps one RemoveNonUniformScale call on a fixed node as a command; FileProcessor creates and
 * runs one for each top-level node of a loaded scene.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public class ApplyScaleCommand : ICommand
    {
        private readonly INodeScaler m_NodeScaler;
        private readonly INode m_Node;

        public ApplyScaleCommand(INodeScaler nodeScaler, INode node)
        {
            m_NodeScaler = nodeScaler;
            m_Node = node;
        }

        public void Execute()
        {
            m_NodeScaler.RemoveNonUniformScale(m_Node);
        }
    }
}
