/*
 * Serializable camera viewport: an identifier, depth-of-field settings, a vertical magnitude, a
 * field of view and eye, center and up vectors. It converts explicitly to the geometry Viewport
 * and can be compared within a tolerance while ignoring the identifier.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    /// <summary>
    /// Field numbers 1 to 9 make up the wire layout, and the numeric members are doubles rather
    /// than floats.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class ViewportPayload : DataPayload
    {
        [ProtoMember(1)]
        public string Identifier { get; set; }
        [ProtoMember(2)]
        public double DofAperture { get; set; }
        [ProtoMember(3)]
        public double DofDistance { get; set; }
        [ProtoMember(4)]
        public bool DofEnabled { get; set; }
        [ProtoMember(5)]
        public double YMagnitude { get; set; }
        [ProtoMember(6)]
        public double Fov { get; set; }
        /// <summary>
        /// Eye, Center and Up are reference-type payloads and may be null after reading data that
        /// lacks them.
        /// </summary>
        [ProtoMember(7)]
        public Vector3Payload Eye { get; set; }
        [ProtoMember(8)]
        public Vector3Payload Center { get; set; }
        [ProtoMember(9)]
        public Vector3Payload Up { get; set; }

        /// <summary>
        /// Converts a viewport payload to a viewport.
        /// </summary>
        /// <param name="payload">The object to convert.</param>
        public static explicit operator Viewport(ViewportPayload payload)
        {
            // Every member is copied. The three vectors go through Vector3Payload's conversion
            // operator, so a null Eye, Center or Up throws here.
            return new Viewport
            {
                Identifier = payload.Identifier,
                Center = (Vector3)payload.Center,
                Eye = (Vector3)payload.Eye,
                Up = (Vector3)payload.Up,
                DofAperture = payload.DofAperture,
                DofDistance = payload.DofDistance,
                DofEnabled = payload.DofEnabled,
                Fov = payload.Fov,
                YMagnitude = payload.YMagnitude
            };
        }

        /// <summary>
        ///     Compares two viewport payloads, ignoring their identifiers.
        /// </summary>
        /// <param name="payload1">The first viewport to compare.</param>
        /// <param name="payload2">The second viewport to compare.</param>
        /// <returns>Whether both viewports are equal without their identifier.</returns>
        public static bool EqualsWithoutIdentifier(ViewportPayload payload1, ViewportPayload payload2)
        {
            // One comparer with tolerance 0.001 checks all three vectors.
            var comparer = new Vector3EqualityComparer(0.001f);

            // Each scalar must differ by less than 0.001: a Fov of 60 and 60.0005 match, but 60
            // and 60.002 don't. DofEnabled must match exactly. The && chain stops at the first
            // mismatch, so the vectors are compared only after every scalar has matched. A null
            // payload throws.
            return
                Math.Abs(payload1.Fov - payload2.Fov) < 0.001f && 
                Math.Abs(payload1.DofAperture - payload2.DofAperture) < 0.001f && 
                Math.Abs(payload1.DofDistance - payload2.DofDistance) < 0.001f &&
                Math.Abs(payload1.YMagnitude - payload2.YMagnitude) < 0.001f && 
                payload1.DofEnabled == payload2.DofEnabled &&
                comparer.Equals(payload1.Center, payload2.Center) &&
                comparer.Equals(payload1.Eye, payload2.Eye) &&
                comparer.Equals(payload1.Up, payload2.Up);
        }
    }
}
