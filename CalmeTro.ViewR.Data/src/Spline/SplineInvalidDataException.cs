/*
 * Thrown by SplineData's constructor when the degree, control-point count or knot count breaks its
 * rules. It offers the usual three exception constructors.
 */
using System;

namespace CalmeTro.ViewR.Data.Spline
{
    public class SplineInvalidDataException : Exception
    {
        public SplineInvalidDataException() { }
        public SplineInvalidDataException(string message) : base(message) { }
        public SplineInvalidDataException(string message, Exception inner) : base(message, inner) { }
    }
}
