/*
 * Converts PayloadBase objects to and from protobuf bytes with protobuf-net, using a fresh
 * MemoryStream for each call.
 */
using System.IO;
using CalmeTro.NetworkServices.Payloads;
using ProtoBuf;

namespace CalmeTro.NetworkServices.General
{
    public static class PayloadSerializer
    {
        public static byte[] Serialize(PayloadBase message)
        {
            using (var memoryStream = new MemoryStream())
            {
                Serializer.Serialize(memoryStream, message);
                return memoryStream.ToArray();
            }
        }

        public static PayloadBase Deserialize(byte[] message)
        {
            using (var memoryStream = new MemoryStream(message))
            {
                // Always reads the bytes as PayloadBase. Callers such as NetworkSender and
                // MessagePayloadSerializer cast the result to the type they expect.
                return Serializer.Deserialize<PayloadBase>(memoryStream);
            }
        }
    }
}
