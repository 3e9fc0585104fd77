/*
 * Converts the flat glTF node list into ViewR nodes and returns only the roots, with children
 * linked under their parents. Meshes are converted first so each node can attach its cached mesh
 * as it is built. Each node gets a new Guid as its ID, its local transform in ViewR axes, and its
 * glTF child indices stored in meta information that CreateHierarchy reads back to link the tree.
 * The out dictionary maps each glTF node index to the new ID.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using GLTF;
using GLTF.Schema;
using System;
using System.Collections.Generic;
using System.Linq;
using Node = CalmeTro.ViewR.Data.Hierarchy.Node;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    /// <summary>
    /// Converter from gLTF Node objects to ViewR Node objects.
    /// </summary>
    public class GLTFNodeConverter
    {
        private readonly GLTFMeshConverter m_MeshConverter;

        public GLTFNodeConverter(GLTFMeshConverter meshConverter)
        {
            m_MeshConverter = meshConverter;
        }

        public Node[] ParseNodes(GLTFRoot gltfRoot, string filePath, Action<float> progress, out Dictionary<int, string> idDictionary)
        {
            var nodeCount = gltfRoot.Nodes.Count;
            var convertedNodes = new Node[nodeCount];

            idDictionary = new Dictionary<int, string>();

            // Must precede the loop, since SetMeshComponent reads the mesh cache this fills.
            m_MeshConverter.ConvertAllMeshes(gltfRoot, filePath, progress);

            for (var gltfNodesIndex = 0; gltfNodesIndex < nodeCount; gltfNodesIndex++)
            {
                var gltfCurrentNode = gltfRoot.Nodes[gltfNodesIndex];

                // Transform Information
                GetTransformParts(gltfCurrentNode, out var position, out var rotation, out var scale);

                var node = new Node
                {
                    Name = gltfCurrentNode.Name,
                    ID = Guid.NewGuid().ToString(),
                    LocalPosition = position,
                    LocalRotation = rotation,
                    LocalScale = scale,
                    IsSelectable = true
                };

                // meta information
                node.MetaInformation.Add(new Data.Hierarchy.StaticMetaInformation(gltfindice, ExtractChildrenIDs(gltfCurrentNode), false));
                // Name
                if (string.IsNullOrEmpty(node.Name))
                    node.Name = "GLTFMesh" + gltfNodesIndex;

                // Keys are positions in gltfRoot.Nodes, the same indices glTF uses to reference
                // nodes.
                idDictionary.Add(gltfNodesIndex, node.ID);

                //MeshComponent
                if (gltfCurrentNode.Mesh != null)
                {
                    m_MeshConverter.SetMeshComponent(ref node, gltfCurrentNode.Mesh.Id.ToString());
                }

                // Storing at the glTF index keeps convertedNodes aligned with the child indices in
                // the meta information.
                convertedNodes[gltfNodesIndex] = node;
            }

            return CreateHierarchy(convertedNodes);
        }

        private static void GetTransformParts(global::GLTF.Schema.Node gltfNode, out Vector3 position, out Quaternion rotation, out Vector3 scale)
        {
            global::GLTF.Math.Vector3 meshPosition, meshScale;
            global::GLTF.Math.Quaternion meshRotation;

            if (gltfNode.UseTRS)
            {
                meshPosition = gltfNode.Translation;
                meshRotation = gltfNode.Rotation;
                meshScale = gltfNode.Scale;
            }
            else
            {
                GLTFDataManipulator.DecomposeGLTFMatrix4x4(gltfNode.Matrix, out meshPosition,
                    out meshRotation, out meshScale);
            }

            // Position and scale get the Y/Z swap, so a scale of (1, 2, 3) becomes (1, 3, 2); only
            // position then passes through FlipVector3 with its first flag set.
            position = GLTFDataTypeConverter.ToViewRVector3(meshPosition);
            position = GLTFDataManipulator.FlipVector3(position, true);
            rotation = GLTFDataTypeConverter.ToViewRQuaternion(meshRotation);
            scale = GLTFDataTypeConverter.ToViewRVector3(meshScale);
        }


        /// <summary>
        /// Converts a gltf graph structure into ViewR lists and returns the graph's root nodes in an array.
        /// </summary>
        private static Node[] CreateHierarchy(IReadOnlyList<Node> convertedNodes)
        {
            var notRootNodes = new List<int>();

            foreach (var node in convertedNodes)
            {
                // Finds the meta entry by the GltfIndice name and casts it back to List<int>, so
                // the name and list type written in ParseNodes must stay matching.
                var children = (List<int>)(node.MetaInformation.First(x => x.Name == gltfindice).Value);

                var nestedNodes = FetchChildren(children, convertedNodes);

                foreach (var child in nestedNodes)
                {
                    node.Children.Add(child);
                }

                notRootNodes.AddRange(children);
            }

            // Every index that appears as a child is removed, leaving the roots: nodes 0 to 3,
            // with node 0 owning [1, 2] and node 2 owning [3], return only node 0.
            return RemoveUnintegratedElements(notRootNodes, convertedNodes.ToList());
        }

        private static Node[] RemoveUnintegratedElements(IEnumerable<int> allIntegratedIndices,
            List<Node> convertedNodes)
        {
            // Duplicates are dropped and indices removed from highest to lowest, so each removal
            // leaves the positions still to be removed unchanged.
            var sortedIntegratedIndices = allIntegratedIndices.Distinct().OrderByDescending(x => x);
            foreach (var index in sortedIntegratedIndices)
                convertedNodes.RemoveAt(index);

            return convertedNodes.ToArray();
        }

        private static IList<INode> FetchChildren(IEnumerable<int> childrenIndices, IReadOnlyList<Node> convertedNodes)
        {
            return childrenIndices.Select(index => convertedNodes[index]).Cast<INode>().ToList();
        }

        private static List<int> ExtractChildrenIDs(global::GLTF.Schema.Node gltfNode)
        {
            var ids = new List<int>();
            // A node without children yields an empty list, which CreateHierarchy treats as a
            // leaf.
            if (gltfNode.Children != null)
            {
                foreach (var child in gltfNode.Children)
                    ids.Add(child.Id);
            }

            return ids;
        }
        /// <summary>
        /// Name of the meta-information entry that carries a node's child indices.
        /// </summary>
        private static string gltfindice = "GltfIndice";
    }
}
