/*
 * Maps component payloads to the material resource payloads their meshes reference.
 * MaterialResourceLocator implements it.
 */
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;

namespace X3G_VR_Viewer.Entities
{
    public interface IMaterialResourceLocator
    {
        PayloadBase[] GetAllResources(ComponentPayload[] componentPayloads);
    }
}
