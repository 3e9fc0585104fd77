// Stands in for SteamVR's tracked devices behind 056's ISteamVRHandler (a scene component): a
// tracker is known by its serial number once the host has set its pose; every frame the objects
// bound to a tracker take its pose, as SteamVR's tracked objects do.
using System.Collections.Generic;
using CalmeTro.ViewR.TrackedObjects;
using UnityEngine;

namespace SteamVR
{
    public class SteamVRHandler : MonoBehaviour, ISteamVRHandler
    {
        readonly Dictionary<string, KeyValuePair<Vector3, Quaternion>> m_Poses = new Dictionary<string, KeyValuePair<Vector3, Quaternion>>();
        readonly List<KeyValuePair<GameObject, string>> m_Bound = new List<KeyValuePair<GameObject, string>>();

        /// <summary>Host side: the tracker with this serial number is connected and has this pose (world space).</summary>
        public void SetPose(string id, Vector3 position, Quaternion rotation) => m_Poses[id] = new KeyValuePair<Vector3, Quaternion>(position, rotation);

        /// <summary>False for a serial number no connected tracker has.</summary>
        public bool TryAddTrackable(GameObject gameObject, string id)
        {
            if (id == null || !m_Poses.ContainsKey(id)) return false;
            m_Bound.RemoveAll(b => b.Key == gameObject);
            m_Bound.Add(new KeyValuePair<GameObject, string>(gameObject, id));
            return true;
        }

        void Update()
        {
            m_Bound.RemoveAll(b => b.Key == null);
            foreach (var b in m_Bound)
            {
                var pose = m_Poses[b.Value];
                b.Key.transform.SetPositionAndRotation(pose.Key, pose.Value);
            }
        }
    }
}
