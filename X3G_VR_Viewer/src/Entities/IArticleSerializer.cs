/*
 * Declares a step that returns a component payload with article information added when available.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace X3G_VR_Viewer.Entities
{
    public interface IArticleSerializer
    {
        ComponentPayload AddArticleInformationIfAvailable(ComponentPayload componentPayload);
    }
}
