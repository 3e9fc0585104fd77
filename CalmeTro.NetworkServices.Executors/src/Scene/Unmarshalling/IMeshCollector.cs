/*
 * Contract for collecting a component payload's meshes into a list, given the shared DataCache.
 */
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IMeshCollector
    {
        List<Mesh> Collect(ComponentPayload componentPayload, DataCache dataCache);
    }
}
