/*
 * Contract for fetching a material payload by name, or the material together with all its texture
 * payloads.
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
