/*
 * Keeps one viewport object per collaboration participant under the first child of the
 * collaboration object, and moves these objects from received viewport payloads. All dictionary
 * and scene changes run inside actions queued on the UI thread dispatcher. They take effect when
 * the dispatcher runs them, not when the public methods return.
 */
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.UI.Data;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class ViewportMover
    {
        private readonly Transform m_Root;
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        private readonly Dictionary<int, GameObject> m_Viewports = new Dictionary<int, GameObject>();
        private readonly IUIThreadDispatcher m_Dispatcher;

        /// <summary>
        /// Returns a copy, so callers cannot add or remove entries in the tracked set.
        /// </summary>
        public Dictionary<int, GameObject> Viewports => new Dictionary<int, GameObject>(m_Viewports);
        public readonly GameObject ViewportPrefab;
        public Quaternion RotationOffset = Quaternion.Euler(-90f, 180f, 0f);

        public ViewportMover(GameObject collaborationGameObject, GameObject viewportPrefab, ICollaborationParticipants collaborationParticipants, IUIThreadDispatcher dispatcher)
        {
            m_Root = collaborationGameObject.transform.GetChild(0);
            m_CollaborationParticipants = collaborationParticipants;
            m_Dispatcher = dispatcher;
            ViewportPrefab = viewportPrefab;

            UpdateViewports();
        }

        /// <summary>
        /// Payloads for IDs without a viewport object are ignored. The payload rotation is
        /// multiplied by RotationOffset on the right, so the -90, 180, 0 Euler offset is applied in
        /// the payload's local frame.
        /// </summary>
        public void MoveViewport(object sender, ViewportPayload viewportData)
        {
            m_Dispatcher.Enqueue(() =>
            {
                var id = viewportData.ID;
                if (!m_Viewports.ContainsKey(id))
                    return;

                m_Viewports[id].SetActive(viewportData.Enabled);
                m_Viewports[id].transform.position = viewportData.Position.ConvertToUnityVector3();
                m_Viewports[id].transform.rotation = viewportData.Rotation.ConvertToUnityQuaternion() * RotationOffset;
            });
        }

        public void UpdateViewports()
        {
            m_Dispatcher.Enqueue(() =>
            {
                foreach (var participant in m_CollaborationParticipants.Users)
                {
                    var id = participant.Value.NetworkId;
                    // New objects are named by network ID, put on layer 0 and kept hidden until a
                    // payload enables them.
                    if (!m_Viewports.ContainsKey(id))
                    {
                        var viewportObject = Object.Instantiate(ViewportPrefab, m_Root);
                        viewportObject.name = "Viewport " + id;
                        viewportObject.layer = 0;
                        viewportObject.SetActive(false);
                        m_Viewports.Add(id, viewportObject);
                    }
                }

                // Stale keys are collected first because removing from a dictionary while
                // enumerating it throws. Presence is checked against the Users keys, whereas
                // creation uses each value's NetworkId.
                var removeKeys = new HashSet<int>();
                foreach (var viewport in m_Viewports)
                {
                    if (!m_CollaborationParticipants.Users.ContainsKey(viewport.Key))
                        removeKeys.Add(viewport.Key);
                }

                foreach (var removeKey in removeKeys)
                {
                    Object.DestroyImmediate(m_Viewports[removeKey]);
                    m_Viewports.Remove(removeKey);
                }
            });
        }
    }
}
