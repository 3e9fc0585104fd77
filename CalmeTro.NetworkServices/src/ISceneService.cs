/*
 * Addresses scene nodes by a string identifier and edits their transforms. It can set the local
 * position, rotation and scale one at a time or all three at once, or translate and rotate a node.
 * It can also remove nodes and set selectability or visibility for a batch of nodes.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using System.Collections.Generic;

namespace CalmeTro.NetworkServices
{
    public interface ISceneService
    {
        /// <summary>
        /// The identifier is read as a node name unless another NodeIdentification value is passed.
        /// </summary>
        void UpdateLocalPosition(string identifier, Vector3 position, NodeIdentification identification = NodeIdentification.Name);
        void UpdateLocalRotation(string identifier, Quaternion rotation, NodeIdentification identification = NodeIdentification.Name);
        void UpdateLocalScale(string identifier, Vector3 localScale, NodeIdentification identification = NodeIdentification.Name);
        void UpdateTRS(string identifier, Vector3 localPosition, Quaternion localRotation, Vector3 localScale, NodeIdentification identification = NodeIdentification.Name);
        /// <summary>
        /// Translate takes a delta position, unlike UpdateLocalPosition, which takes the target
        /// position.
        /// </summary>
        void Translate(string identifier, Vector3 deltaPosition, NodeIdentification identification = NodeIdentification.Name);
        void Rotate(string identifier, Quaternion input, NodeIdentification identification = NodeIdentification.Name);
        void RemoveNode(string identifier, NodeIdentification identification = NodeIdentification.Name);
        /// <summary>
        /// Batch updates take NodeIdentificationPayload items instead of a single identifier, and
        /// apply one flag value to all of them.
        /// </summary>
        void UpdateIsSelectable(IEnumerable<NodeIdentificationPayload> nodes, bool isSelectable);
        void UpdateIsVisible(IEnumerable<NodeIdentificationPayload> nodes, bool isVisible);
    }
}
