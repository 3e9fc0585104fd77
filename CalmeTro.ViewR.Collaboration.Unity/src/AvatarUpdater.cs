/*
 * Applies remote participants' avatar state to their GameObjects under the collaboration object.
 * UpdateCollections rebuilds four dictionaries keyed by participant NetworkId by matching child
 * names against participant DissonanceIds. MoveAvatar looks up those entries to place head, hands,
 * feet, rays and name tag. When the sender's change count differs, it also requests an avatar
 * container. UpdateAvatarAppearance applies that container and stores its count, which stops
 * further requests. MoveAvatar and UpdateCollections run their work through the UI-thread
 * dispatcher in enqueue order; UpdateAvatarAppearance does not.
 */
using UnityEngine;
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class AvatarUpdater
    {
        private readonly GameObject m_CollaborationGameObject;
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        private readonly IAvatarLoader m_AvatarLoader;
        private readonly IPayloadForwarder m_PayloadForwarder;

        private readonly Transform m_LookAtHmd;
        private readonly Transform m_LookAtViewport;

        private readonly IUIThreadDispatcher m_Dispatcher;

        /// <summary>
        /// Add fills all four dictionaries and UpdateCollections clears all four, so normally they
        /// hold the same keys.
        /// </summary>
        private readonly Dictionary<int, GameObject> m_Avatars = new Dictionary<int, GameObject>();
        private readonly Dictionary<int, IAvatarPart> m_AvatarParts = new Dictionary<int, IAvatarPart>();
        private readonly Dictionary<int, EnableHandScript[]> m_EnableHandScripts = new Dictionary<int, EnableHandScript[]>();
        private readonly Dictionary<int, HeadAppearanceSetter> m_HeadAppearanceSetters = new Dictionary<int, HeadAppearanceSetter>();


        public AvatarUpdater(Transform lookAtHmd, Transform lookAtViewport, GameObject collaborationGameObject, 
            ICollaborationParticipants collaborationParticipants, IAvatarLoader avatarLoader,
            IPayloadForwarder payloadForwarder, IUIThreadDispatcher dispatcher)
        {
            this.m_CollaborationGameObject = collaborationGameObject;
            this.m_CollaborationParticipants = collaborationParticipants;
            this.m_AvatarLoader = avatarLoader;
            this.m_PayloadForwarder = payloadForwarder;
            this.m_Dispatcher = dispatcher;

            this.m_LookAtHmd = lookAtHmd;
            this.m_LookAtViewport = lookAtViewport;

            // The build is only enqueued here, so the dictionaries stay empty until the dispatcher
            // runs it.
            UpdateCollections();
        }

        /// <summary>
        /// Payloads for an ID not yet in the dictionaries are dropped without error. The captured
        /// payload is read when the action runs, not when it is enqueued.
        /// </summary>
        public void MoveAvatar(object sender, AvatarPayload avatarData)
        {
            m_Dispatcher.Enqueue(() =>
            {
                int key = avatarData.ID;

                if (m_Avatars.ContainsKey(key))
                {
                    // Only the avatar root's position is set; the root rotation is left unchanged.
                    m_Avatars[key].transform.position = UnityContractConverter.ConvertToUnityVector3(avatarData.CameraPosition);
                }

                if (m_AvatarParts.ContainsKey(key))
                {
                    m_AvatarParts[key].Head.transform.localRotation = UnityContractConverter.ConvertToUnityQuaternion(avatarData.CameraRotation);

                    TransformHand(m_AvatarParts[key].HandLeft, avatarData.ControllerLeftPosition, avatarData.ControllerLeftRotation);
                    TransformHand(m_AvatarParts[key].HandRight, avatarData.ControllerRightPosition, avatarData.ControllerRightRotation);

                    TransformFeet(m_AvatarParts[key].Feet, avatarData.FeetPosition, avatarData.FeetRotation);

                    SetRays(m_AvatarParts[key].HandLeft.transform, avatarData.LeftPointerLength, avatarData.LeftTeleport);
                    SetRays(m_AvatarParts[key].HandRight.transform, avatarData.RightPointerLength, avatarData.RightTeleport);

                    ApplyRayOffset(key, avatarData.RayOffsetTranslation, avatarData.RayOffsetRotation);

                    // Reassigned on every payload, which also rewrites both tag texts each time.
                    m_AvatarParts[key].DisplayName = avatarData.DisplayName;
                    // Example: the stored count is 0 and the sender has changed avatar twice, so
                    // the payload carries 2. A request is sent for every such payload until
                    // UpdateAvatarAppearance stores 2.
                    if (avatarData.AvatarChangedCount != m_AvatarParts[key].AvatarChangedCount)
                    {
                        // Avatar has been changed on sending collaborator side. Request avatar container.
                        m_PayloadForwarder.SendAvatarContainerRequest(key);
                    }
                }

                if (m_EnableHandScripts.ContainsKey(key))
                {
                    // Index 0 is the left hand and index 1 the right, as built in Add.
                    m_EnableHandScripts[key][0].enableHand = avatarData.GrabMode;
                    m_EnableHandScripts[key][1].enableHand = avatarData.GrabMode;
                }
            });
        }

        public void UpdateCollections()
        {
            m_Dispatcher.Enqueue(() => {
                m_Avatars.Clear();
                m_AvatarParts.Clear();
                m_EnableHandScripts.Clear();
                m_HeadAppearanceSetters.Clear();

                int childCount = m_CollaborationGameObject.transform.childCount;
                // Starts at index 2, skipping the first two children; AvatarRepresenter uses child
                // 1 as the local avatar.
                for (int i = 2; i < childCount; ++i)
                {
                    // Get valid avatar GameObject by checking its name.
                    Transform child = m_CollaborationGameObject.transform.GetChild(i);
                    // Only names that split on spaces into exactly four parts are considered. For
                    // "a b c d", part 1 ("b") is matched as the DissonanceId.
                    string[] childName = child.name.Split(' ');
                    if (childName.Length != 4) continue;

                    // Find participant info by DissonanceId and make key-value pair for dictionaries.
                    string dissonanceId = childName[1];
                    // A child with no matching participant is not added. The first matching
                    // participant wins.
                    foreach (KeyValuePair<int, ParticipantPayload> userKeyVal in m_CollaborationParticipants.Users)
                    {
                        if (userKeyVal.Value.DissonanceId == dissonanceId)
                        {
                            Add(userKeyVal.Value.NetworkId, child);
                            break;
                        }
                    }
                }
            });
        }

        public void UpdateAvatarAppearance(object sender, AvatarContainerPayload avatarContainerPayload)
        {
            // Runs on the calling thread, outside the dispatcher. The indexers throw
            // KeyNotFoundException for an ID that has not been added.
            int key = avatarContainerPayload.Id;

            // The loader's outputs are assigned whatever the result. HeadAppearanceSetter.Update
            // pushes them to the renderer on its next frame.
            m_AvatarLoader.LoadAvatar(avatarContainerPayload.Container, out Texture2D texture, out Mesh mesh);

            m_HeadAppearanceSetters[key].mesh = mesh;
            m_HeadAppearanceSetters[key].texture = texture;

            // Matching the sender's count stops MoveAvatar from requesting this container again.
            m_AvatarParts[key].AvatarChangedCount = avatarContainerPayload.AvatarChangedCount;
        }

        private void Add(int id, Transform transform)
        {
            GameObject gameObject = transform.gameObject;
            // The child must carry an IAvatarPart. Name tags are optional and skipped when null.
            IAvatarPart avatarPart = gameObject.GetComponent<IAvatarPart>();

            if (avatarPart.NameTagViewport != null)
                avatarPart.NameTagViewport.GetComponent<DisplayNamePositionScript>().lookAt = m_LookAtViewport;
            if (avatarPart.NameTagHmd != null)
                avatarPart.NameTagHmd.GetComponent<DisplayNamePositionScript>().lookAt = m_LookAtHmd;

            // Dictionary.Add throws on a duplicate id. If two children resolve to the same
            // NetworkId, the rest of the rebuild in that action is abandoned.
            m_Avatars.Add(id, gameObject);
            m_AvatarParts.Add(id, avatarPart);

            // Both hands must carry an EnableHandScript, because MoveAvatar writes through both
            // array slots.
            var enableHands = new EnableHandScript[2];
            enableHands[0] = avatarPart.HandLeft.GetComponent<EnableHandScript>();
            enableHands[1] = avatarPart.HandRight.GetComponent<EnableHandScript>();
            m_EnableHandScripts.Add(id, enableHands);
            m_HeadAppearanceSetters.Add(id, gameObject.GetComponent<HeadAppearanceSetter>());
        }

        /// <summary>
        /// Transforms hand based on position and rotation
        /// </summary>
        private void TransformHand(GameObject hand, Vector3Payload positionContract, QuaternionPayload rotationContract)
        {
            var position = UnityContractConverter.ConvertToUnityVector3(positionContract);
            var rotation = UnityContractConverter.ConvertToUnityQuaternion(rotationContract);

            // A pose at the origin with identity rotation is the "no data" value that
            // ControllerInterface sends after its timeout. The hand model (child 0) is hidden and
            // the last pose kept. Exact comparison works because the sender writes literal zeros
            // and one.
            if (position.x == 0 && position.y == 0 && position.z == 0 && rotation.x == 0 && rotation.y == 0 && rotation.z == 0 && rotation.w == 1)
            {
                hand.transform.GetChild(0).gameObject.SetActive(false);
            }
            else
            {
                hand.transform.position = position;
                hand.transform.rotation = rotation;
                hand.transform.GetChild(0).gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Transforms feet based on position and rotation
        /// </summary>
        private void TransformFeet(GameObject feet, Vector3Payload positionContract, QuaternionPayload rotationContract)
        {
            var position = UnityContractConverter.ConvertToUnityVector3(positionContract);
            var rotation = UnityContractConverter.ConvertToUnityQuaternion(rotationContract);

            // Same marker that CameraInterface sends while the shoes are inactive. Here the whole
            // feet object is hidden rather than a child.
            if (position.x == 0 && position.y == 0 && position.z == 0 && rotation.x == 0 && rotation.y == 0 && rotation.z == 0 && rotation.w == 1)
            {
                feet.SetActive(false);
            }
            else
            {
                feet.transform.position = position;
                feet.transform.rotation = rotation;
                feet.SetActive(true);
            }
        }

        /// <summary>
        /// Adds offsets to ray gameobjects to correctly display VR pointer/teleport rays
        /// </summary>
        private void ApplyRayOffset(int id, Vector3Payload positionContract, QuaternionPayload rotationContract)
        {
            // The single offset from the payload is applied to the pointer of both hands.
            var position = UnityContractConverter.ConvertToUnityVector3(positionContract);
            var rotation = UnityContractConverter.ConvertToUnityQuaternion(rotationContract);

            var handLeft = m_AvatarParts[id].HandLeft.transform;
            var handRight = m_AvatarParts[id].HandRight.transform;

            // Child 1 of each hand is the pointer ray, the same index that SetRays scales.
            var pointerLeft = handLeft.GetChild(1);
            pointerLeft.localPosition = position;
            pointerLeft.localRotation = rotation;

            var pointerRight = handRight.GetChild(1);
            pointerRight.localPosition = position;
            pointerRight.localRotation = rotation;
        }

        private void SetRays(Transform hand, float pointerLength, bool teleport)
        {
            // The ray length becomes the pointer's Z scale. Example: scale (1, 1, 0) with length
            // 3.5 becomes (1, 1, 3.5). A length of exactly 0, which the sender reports while its
            // trigger is released, hides the ray.
            Vector3 scale = hand.GetChild(1).localScale;
            hand.GetChild(1).localScale = new Vector3(scale.x, scale.y, pointerLength);
            hand.GetChild(1).gameObject.SetActive(!(pointerLength == 0));

            // Child 2 of the hand is the teleport ray.
            hand.GetChild(2).gameObject.SetActive(teleport);
        }
    }
}
