/*
 * Removes non-uniform scale from a node tree by moving it into positions and geometry. A node's
 * non-uniform local scale is reset to one and multiplied into the scale carried down from its
 * parent. While the carried scale is non-uniform, each child's local position is scaled by it. The
 * first mesh component is also replaced with a copy scaled through IMeshScaler. Uniform local
 * scales stay on their nodes.
 */
using System;
using System.Linq;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO
{
    public class NodeScaler : INodeScaler
    {
        private readonly IMeshScaler m_MeshScaler;

        public NodeScaler(IMeshScaler meshScaler)
        {
            m_MeshScaler = meshScaler;
        }

        public void RemoveNonUniformScale(INode node)
        {
            // A carried scale of one means nothing is inherited yet.
            ScaleNode(node, Vector3.One);
        }

        private void ScaleNode(INode node, Vector3 scaleChangeFromParent)
        {
            bool scaleIsUniform = VectorIsUniform(scaleChangeFromParent);
            bool localScaleIsUniform = VectorIsUniform(node.LocalScale);

            if (!scaleIsUniform || !localScaleIsUniform)
            {
                Vector3 newScaleChangeFromParent;
                if (!localScaleIsUniform)
                {
                    // For example, a carried (2,1,1) and a local (1,3,1) give a carried (2,3,1)
                    // for this node's mesh and children, and the local scale becomes one.
                    newScaleChangeFromParent = Vector3.Scale(node.LocalScale, scaleChangeFromParent);
                    node.LocalScale = Vector3.One;
                }
                else
                    newScaleChangeFromParent = scaleChangeFromParent;

                ScaleChildren(node, newScaleChangeFromParent);
                ScaleMeshOfNode(node, newScaleChangeFromParent);
            }
            else
            {
                // With both uniform, this node's mesh is left as is and each child starts again
                // with a carried scale of one.
                foreach (INode child in node.Children)
                    RemoveNonUniformScale(child);
            }
        }

        private static bool VectorIsUniform(Vector3 localScale)
        {
            // The check uses an absolute tolerance comparing x with y and x with z. So (1, 1.0005,
            // 1) counts as uniform, but (1, 1.002, 1) does not.
            return Math.Abs(localScale.x - localScale.y) < 1e-3f && Math.Abs(localScale.x - localScale.z) < 1e-3f;
        }

        private void ScaleChildren(INode node, Vector3 scale)
        {
            foreach (INode child in node.Children)
            {
                // A child's position lies in the parent's space, so it takes the same scale as the
                // parent's geometry; for example, (1,1,0) under (2,1,1) moves to (2,1,0).
                child.LocalPosition = Vector3.Scale(child.LocalPosition, scale);
                ScaleNode(child, scale);
            }
        }

        private void ScaleMeshOfNode(INode node, Vector3 scale)
        {
            // Only the first mesh component is replaced; any further mesh components keep their
            // original mesh.
            IMeshComponent[] meshComponents = node.Components.OfType<IMeshComponent>().ToArray();
            if (!meshComponents.Any())
                return;

            IMeshComponent component = meshComponents.First();
            Mesh scaledMesh = m_MeshScaler.Scale(component.Mesh, scale);
            MeshComponent changedComponent = new MeshComponent(scaledMesh);

            // The component is removed and a new MeshComponent added, rather than its mesh being
            // changed in place.
            node.Components.Remove(component);
            node.Components.Add(changedComponent);
        }
    }
}
