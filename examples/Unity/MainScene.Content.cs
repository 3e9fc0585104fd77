// The main scene's content part: the pads' prefabs in the Resources (Prefabs/Pad, which 052's pad
// views put on their nodes; Prefabs/SimpleRuntimePad, which 071's info panel converter
// instantiates), each with the embedded browser (stubs/EmbeddedBrowser), the scene's runtime pad
// (055), and the gizmos' NodeViewModelItemCreator (074): the button prefabs and blank sprites of a
// selected node's buttons, the info button's pad being the runtime pad.
using CalmeTro.ViewR.MessageQueue;
using CalmeTro.ViewR.Pad;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using EmbeddedBrowser;
using UnityEngine;
using UnityEngine.UI;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        /// <summary>The runtime pad of the gizmos' info buttons (hidden until one shows it).</summary>
        public CalmeTro.ViewR.RuntimePad.RuntimePad RuntimePad;

        static partial void AddContentResources()
        {
            Resources.Add("Prefabs/Pad", Pad(Engine.CreatePrefab("Pad")));
            var simplePad = Pad(Engine.CreatePrefab("SimpleRuntimePad"));
            simplePad.AddComponent<SimpleRuntimePad>();
            Child("Resize", simplePad).AddComponent<PadResizeButton>();
            Resources.Add("Prefabs/SimpleRuntimePad", simplePad);
        }

        partial void BuildContent()
        {
            RuntimePad = Pad(new GameObject("RuntimePad")).AddComponent<CalmeTro.ViewR.RuntimePad.RuntimePad>();
            var creator = new GameObject("NodeViewModelItemCreator").AddComponent<NodeViewModelItemCreator>();
            Set(creator, "m_GizmoButtonPrefab", ButtonPrefab<GizmoButton>());
            Set(creator, "m_HierarchySelectionGizmoButtonPrefab", ButtonPrefab<HierarchySelectionGizmoButton>());
            Set(creator, "m_VisibilityButtonPrefab", ButtonPrefab<NodeViewModelToggleVisibilityButton>("m_HideSprite", "m_ShowSprite"));
            Set(creator, "m_InfoViewButton", ButtonPrefab<InfoViewButton>());
            Set(creator, "m_positionProviderButton", ButtonPrefab<PositionProviderButton>("m_originSprite", "m_boundingBoxSprite"));
            Set(creator, "m_PlayPauseButton", ButtonPrefab<AnimationPlayPauseButton>());
            Set(creator, "m_StopButton", ButtonPrefab<AnimationStopButton>());
            foreach (var sprite in new[] { "m_UndoSprite", "m_LevelUpSprite", "m_LevelDownSprite", "m_ResetSprite", "m_infoSprite", "m_PlayAnimationSprite", "m_PauseAnimationSprite", "m_StopAnimationSprite" })
                Set(creator, sprite, new Sprite());
            Set(creator, "m_RuntimePad", RuntimePad);
        }

        // A gizmo button: its image (the sprite it shows), hover outline and sprites, and the
        // collider that the pointers hit.
        private static GameObject ButtonPrefab<T>(params string[] sprites) where T : GizmoButton
        {
            var prefab = Engine.CreatePrefab(typeof(T).Name);
            var button = prefab.AddComponent<T>();
            Set(button, "m_ButtonImageObject", prefab.AddComponent<Image>());
            Set(button, "m_Outline", prefab.AddComponent<Outline>());
            prefab.AddComponent<BoxCollider>().size = new Vector3(0.1f, 0.1f, 0.01f);
            foreach (var sprite in sprites)
                Set(button, sprite, new Sprite());
            return prefab;
        }

        // A pad's parts that the code looks up: its grip (the mesh it is grabbed by), the browser,
        // the message broker that sends the page its data, and the close button.
        private static GameObject Pad(GameObject pad)
        {
            var grip = Child("Grip", pad);
            grip.AddComponent<MeshFilter>().sharedMesh = new UnityEngine.Mesh { name = "Grip" };
            grip.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
            Child("Browser", pad).AddComponent<Browser>();
            Child("Broker", pad).AddComponent<BrokerBehaviour>();
            Child("Close", pad).AddComponent<ClosePadButton>();
            return pad;
        }
    }
}
