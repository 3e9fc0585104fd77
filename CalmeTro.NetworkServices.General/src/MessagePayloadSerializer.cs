/*
 * Adapts PayloadSerializer to IMessagePayloadSerializer for MessagePayload values.
 */
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    public class MessagePayloadSerializer : IMessagePayloadSerializer
    {
        public MessagePayload Deserialize(byte[] serializedViewState)
        {
            // An empty array yields a new MessagePayload without calling the deserializer.
            // Otherwise the result is cast, which throws if the bytes decode to another
            // PayloadBase type.
            if (serializedViewState.Length > 0)
                return (MessagePayload) PayloadSerializer.Deserialize(serializedViewState);

            return new MessagePayload();
        }

        public byte[] Serialize(MessagePayload viewState)
        {
            return PayloadSerializer.Serialize(viewState);
        }
    }
}
