/*
 * Serializable view settings: an identifier, a Dof flag with its aperture and distance,
 * YMagnitude, Fov, and the Eye, Center and Up vectors that place and orient the view.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Data
{
    [Serializable]
	public class Viewport
    {
        public string Identifier { get; set; }
        public bool DofEnabled { get; set; }
        public double DofAperture { get; set; }
        public double DofDistance { get; set; }
        public double YMagnitude { get; set; }
        public double Fov { get; set; }
        public Vector3 Eye { get; set; }
        public Vector3 Center { get; set; }
        public Vector3 Up { get; set; }
    }
}
