/*
 * Sends scene-node edits to the remote viewer process as keyed messages through an INetworkSender.
 * Every public method first builds a payload holding an array of node identifiers via
 * CreatePayload, then adds its own data keys and sends one message. Single-node methods wrap their
 * identifier into a one-element array, so every message carries the identifier key as an array
 * whether one node or many are addressed. No state is kept beyond the sender, and nothing waits
 * for a reply.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.NetworkServices {
    [ComVisible(true)]
    public class SceneService : ISceneService {
        private readonly INetworkSender m_NetworkSender;

        public SceneService(INetworkSender networkSender) {
            m_NetworkSender = networkSender;
        }

        /// <summary>
        /// Sends an absolute local position. The three single-component updates and UpdateTRS all
        /// share the UpdateTransform message name and differ only in which data keys they add.
        /// </summary>
        public void UpdateLocalPosition(string identifier, Vector3 position, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_LocalPosition", (Vector3Payload) position);
            m_NetworkSender.Send("Scene_ViewRProcess_UpdateTransform", payload);
        }

        public void UpdateLocalRotation(string identifier, Quaternion rotation, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_LocalRotation", (QuaternionPayload) rotation);
            m_NetworkSender.Send("Scene_ViewRProcess_UpdateTransform", payload);
        }

        public void UpdateLocalScale(string identifier, Vector3 localScale, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_LocalScale", (Vector3Payload) localScale);
            m_NetworkSender.Send("Scene_ViewRProcess_UpdateTransform", payload);
        }

        /// <summary>
        /// Puts position, rotation and scale into one UpdateTransform message, so all three travel
        /// together instead of as three separate sends.
        /// </summary>
        public void UpdateTRS(string identifier, Vector3 localPosition, Quaternion localRotation, Vector3 localScale, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_LocalPosition", (Vector3Payload) localPosition);
            payload.Add("Scene_Data_LocalRotation", (QuaternionPayload) localRotation);
            payload.Add("Scene_Data_LocalScale", (Vector3Payload) localScale);
            m_NetworkSender.Send("Scene_ViewRProcess_UpdateTransform", payload);
        }

        /// <summary>
        /// Sends a relative offset under a DeltaPosition key with its own message name, unlike
        /// UpdateLocalPosition, which sends an absolute value.
        /// </summary>
        public void Translate(string identifier, Vector3 deltaPosition, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_DeltaPosition", (Vector3Payload) deltaPosition);
            m_NetworkSender.Send("Scene_ViewRProcess_Translate", payload);
        }

        public void Rotate(string identifier, Quaternion input, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);
            payload.Add("Scene_Data_DeltaRotation", (QuaternionPayload) input);
            m_NetworkSender.Send("Scene_ViewRProcess_Rotate", payload);
        }

        /// <summary>
        /// Carries only the identifier array; no data key is added.
        /// </summary>
        public void RemoveNode(string identifier, NodeIdentification identification = NodeIdentification.Guid) {
             var payload = CreatePayload(identifier, identification);
             m_NetworkSender.Send("Scene_ViewRProcess_RemoveNode", payload);
        }

        /// <summary>
        /// Copies Name and Inherit into a MetaInformationPayload and adds Value as object, so every
        /// value type goes through the same generic AddValue call.
        /// </summary>
        public void UpdateMetaInformation(string identifier, IMetaInformation metaInformation, NodeIdentification identification = NodeIdentification.Guid) {
            var payload = CreatePayload(identifier, identification);

            var metaInformationPayload = new MetaInformationPayload {
                Name = metaInformation.Name,
                Inherit = metaInformation.Inherit
            };
            metaInformationPayload.AddValue<object>(metaInformation.Value);
            payload.Add("Scene_Data_MetaInformation", metaInformationPayload);

            m_NetworkSender.Send("Scene_ViewRProcess_UpdateMetaInformation", payload);
        }

        /// <summary>
        /// One isSelectable flag applies to every node in the sequence; UpdateIsVisible follows the
        /// same pattern.
        /// </summary>
        public void UpdateIsSelectable(IEnumerable<NodeIdentificationPayload> nodes, bool isSelectable) {
            var payload = CreatePayload(nodes);
            payload.Add("Scene_Data_IsSelectable", isSelectable);

            m_NetworkSender.Send("Scene_ViewRProcess_UpdateIsSelectable", payload);
        }

        public void UpdateIsVisible(IEnumerable<NodeIdentificationPayload> nodes, bool isVisible) {
            var payload = CreatePayload(nodes);
            payload.Add("Scene_Data_IsVisible", isVisible);

            m_NetworkSender.Send("Scene_ViewRProcess_UpdateIsVisible", payload);
        }

        /// <summary>
        /// Wraps one identifier and its NodeIdentification, which defaults to Guid in the public
        /// methods, into a one-element array for the shared overload.
        /// </summary>
        private static MessagePayload CreatePayload(string identifier, NodeIdentification identification) {
            return CreatePayload(new[] {new NodeIdentificationPayload(identifier, identification)});
        }

        private static MessagePayload CreatePayload(IEnumerable<NodeIdentificationPayload> nodes) {
            var payload = new MessagePayload();
            // ToArray enumerates the sequence once, so a lazy query is evaluated here. An empty
            // sequence yields an empty array, and a null one throws.
            payload.Add("Scene_Data_Identifier", nodes.ToArray());
            return payload;
        }
    }
}
