/*
 * Gets a material payload by name and its associated resource payloads.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.pConInterface.Material
{
    public interface IMaterialManagerAdapter
    {
        PlannerMaterialPayload GetMaterial(string name);
        PlannerPayload[] GetMaterialResources(string name);
    }
}
