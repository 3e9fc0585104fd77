/*
 * Manages a set of viewports: add one or many from payloads, remove or activate one by string id,
 * or clear them all.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices
{
    public interface IViewportService
    {
        void AddViewport(ViewportPayload viewportPayload);
        void AddViewports(ViewportPayload[] viewportPayloads);
        void RemoveViewport(string id);
        void ActivateViewport(string id);
        void ClearViewports();
    }
}
