/*
 * Texture sent as a byte array, with an ID, height, width, a format string, a transparency flag
 * and a flag saying whether the bytes are PNG.
 */
using ProtoBuf;
using System;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class TexturePayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public byte[] Bytes { get; set; }
        [ProtoMember(3)]
        public bool IsTransparent { get; set; }
        /// <summary>
        /// Height has field number 4 and Width has 5. This numbering, not the order of the members,
        /// defines the wire layout.
        /// </summary>
        [ProtoMember(4)]
        public int Height { get; set; }
        [ProtoMember(5)]
        public int Width { get; set; }
        [ProtoMember(6)]
        public string TextureFormat { get; set; }
        [ProtoMember(7)]
        public bool IsPng { get; set; }
    }
}
