using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    /// <summary>
    /// Interface for serializing a <see cref="IMessagePayload"/> for networking.
    /// </summary>
    public interface IMessagePayloadSerializer
    {
        /// <summary>
        /// Converts a view state payload to protobuf bytes.
        /// </summary>
        byte[] Serialize(MessagePayload viewState);
        /// <summary>
        /// An empty array returns a new empty payload.
        /// </summary>
        MessagePayload Deserialize(byte[] serializedViewState);
    }
}
