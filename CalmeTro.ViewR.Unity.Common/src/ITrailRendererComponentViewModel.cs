/*
 * Component view-model contract exposing a trail renderer and an event raised when one is
 * assigned.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.ViewR.Unity.Common
{
    public interface ITrailRendererComponentViewModel : IComponentViewModel
    {
        event Action TrialRendererAssigned;

        Data.Geometry.TrailRenderer TrailRenderer { get; }
    }
}
