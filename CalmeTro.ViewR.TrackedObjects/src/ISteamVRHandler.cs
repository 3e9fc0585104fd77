/*
 * Contract for whatever registers a GameObject for tracking under an ID.
 */
using UnityEngine;

namespace CalmeTro.ViewR.TrackedObjects
{
    public interface ISteamVRHandler
    {
        bool TryAddTrackable(GameObject gameObject, string id);
    }
}
