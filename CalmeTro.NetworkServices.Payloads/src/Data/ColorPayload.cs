/*
 * Serializable RGB colour payload with implicit conversions to and from the geometry Color. Only
 * red, green and blue are carried; no alpha member exists.
 */
using ProtoBuf;
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class ColorPayload : DataPayload
    {
        [ProtoMember(1)]
        public float Red { get; set; }
        [ProtoMember(2)]
        public float Green { get; set; }
        [ProtoMember(3)]
        public float Blue { get; set; }

        /// <summary>
        /// A null payload throws here, because its channels are read directly.
        /// </summary>
        public static implicit operator Color(ColorPayload colorPayload)
        {
            return new Color(colorPayload.Red, colorPayload.Green, colorPayload.Blue);
        }

        public static implicit operator ColorPayload(Color color)
        {
            return new ColorPayload { Red = color.Red, Green = color.Green, Blue = color.Blue };
        }
    }
}
