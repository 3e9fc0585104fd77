/*
 * Turns any collaboration payload into a protobuf-encoded byte array.
 */
using ProtoBuf;
using System.IO;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    public static class PayloadExtensions
    {
        public static byte[] Serialize<T>(this T payload) where T : ICollaborationPayload
        {
            // ToArray copies only the bytes that were written, so the result is exactly as long as
            // the encoded message.
            MemoryStream m = new MemoryStream();
            Serializer.Serialize(m, payload);
            return m.ToArray();
        }
    }
}
