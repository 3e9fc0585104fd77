// The main scene's collaboration part: ServicesInstaller's collaboration objects as 031's
// CollaborationFactory uses them. The HMD user is the camera rig (its ViewRUser and UserFeetControl,
// the feet's shoes from the player's "shoes" bundle); its head is the controller camera, with the
// HMD model the session hides; the viewport user's independent viewport (its first child holds the
// IndependentCameras) is the independent camera. The remote viewports' prefab, and the collaboration
// prefab: a GameObjectContext with 031's CollaborationInstaller and the voice chat (Dissonance's
// stand-in, which shows the remote players' avatars) on its root, the remote viewports' parent
// (child 0) and the local avatar (child 1). An avatar: AvatarPart over its head (with the head's
// appearance), feet, hands (model, pointer ray, teleport ray; controller) and two name tags whose
// first child shows the name (076's TextMeshProText).
using System.IO;
using CalmeTro.ViewR.Collaboration.Unity;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Unity.View;
using Dissonance;
using UnityEngine;
using Zenject;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        static partial void AddCollaborationResources()
        {
            AssetBundle.Register(Path.Combine(Application.streamingAssetsPath, "AssetBundles", "shoes.default"),
                new AssetBundle("shoes").Add("DefaultShoes", Engine.CreatePrefab("DefaultShoes")));
        }

        partial void BuildCollaboration()
        {
            var rig = UserParents[0];
            var feet = rig.AddComponent<UserFeetControl>();
            feet.m_CameraRig = rig;
            feet.m_animationCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));
            Set(m_ServicesInstaller, "m_CameraRig", rig);
            Set(m_ServicesInstaller, "m_ControllerCamera", UserHeads[0]);
            Set(m_ServicesInstaller, "m_HmdModel", Child("HmdModel", UserHeads[0]));
            Set(m_ServicesInstaller, "m_IndependentCamera", m_ViewportInstaller.gameObject);
            Set(m_ServicesInstaller, "m_ViewportPrefab", Engine.CreatePrefab("Viewport"));

            var prefab = Engine.CreatePrefab("Collaboration");
            prefab.AddComponent<GameObjectContext>().Installers = new MonoInstaller[] { prefab.AddComponent<CollaborationInstaller>() };
            prefab.AddComponent<DissonanceComms>().RemotePlayerPrefab = Avatar(Engine.CreatePrefab("Avatar"));
            Child("Viewports", prefab);
            Avatar(Child("LocalAvatar", prefab));
            Set(m_ServicesInstaller, "m_CollaborationPrefab", prefab);
        }

        private static GameObject Avatar(GameObject avatar)
        {
            var part = avatar.AddComponent<AvatarPart>();
            part.head = Child("Head", avatar);
            var appearance = avatar.AddComponent<HeadAppearanceSetter>();
            appearance.skinnedMeshRenderer = Child("Face", part.head).AddComponent<SkinnedMeshRenderer>();
            appearance.skinnedMeshRenderer.sharedMaterial = new Material(Shader.Find("Standard"));
            part.feet = Child("Feet", avatar);
            part.handLeft = AvatarHand("HandLeft", avatar);
            part.handRight = AvatarHand("HandRight", avatar);
            part.nameTagViewport = NameTag("NameTagViewport", avatar, part.head);
            part.nameTagHmd = NameTag("NameTagHmd", avatar, part.head);
            return avatar;
        }

        private static GameObject AvatarHand(string name, GameObject avatar)
        {
            var hand = Child(name, avatar);
            var script = hand.AddComponent<EnableHandScript>();
            script.hand = Child("Hand", hand);
            script.ray = Child("Ray", hand);
            Child("TeleportRay", hand);
            script.controller = Child("Controller", hand);
            return hand;
        }

        // A name tag at the head, facing the viewer that the collaboration sets.
        private static GameObject NameTag(string name, GameObject avatar, GameObject head)
        {
            var tag = Child(name, avatar);
            var position = tag.AddComponent<DisplayNamePositionScript>();
            position.pivot = head;
            position.lookAt = head.transform;
            var text = Child("Text", tag);
            text.AddComponent<MeshRenderer>();
            text.AddComponent<TextMeshProText>();
            return tag;
        }
    }
}
