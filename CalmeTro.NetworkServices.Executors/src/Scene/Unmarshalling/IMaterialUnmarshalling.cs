/*
 * Contract for turning a planner material payload into a geometry Material object.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IMaterialUnmarshalling
    {
        Material Unmarshall(PlannerMaterialPayload payload);
    }
}
