/*
 * Collects the material resources a set of component payloads needs by asking the material manager
 * adapter once for each distinct material their meshes reference.
 */
using System.Linq;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.pConInterface.Material;

namespace X3G_VR_Viewer.Entities
{
    public class MaterialResourceLocator : IMaterialResourceLocator
    {
        private readonly IMaterialManagerAdapter m_MaterialManagerAdapter;

        public MaterialResourceLocator(IMaterialManagerAdapter materialManagerAdapter)
        {
            m_MaterialManagerAdapter = materialManagerAdapter;
        }

        public PayloadBase[] GetAllResources(ComponentPayload[] componentPayloads)
        {
            // Meshes that reference m1, m2 and m1 again lead to two lookups. Distinct uses the
            // default equality of the MaterialRef values, and an empty input yields an empty
            // array.
            var materialIds = componentPayloads.SelectMany(x => x.Meshes).Select(x => x.MaterialRef).Distinct();

            return materialIds.SelectMany(x => m_MaterialManagerAdapter.GetMaterialResources(x)).ToArray();
        }
    }
}
