// The main scene's content part: the pads' prefabs in the Resources (Prefabs/Pad, which 052's pad
// views put on their nodes; Prefabs/SimpleRuntimePad, which 071's info panel converter
// instantiates), each with the embedded browser (stubs/EmbeddedBrowser), and the scene's runtime
// pad (055), the info view's pad that the gizmo's NodeViewModelItemCreator holds.
using CalmeTro.ViewR.MessageQueue;
using CalmeTro.ViewR.Pad;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using EmbeddedBrowser;
using UnityEngine;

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
            foreach (var creator in Object.FindObjectsOfType<NodeViewModelItemCreator>())
                Set(creator, "m_RuntimePad", RuntimePad);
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
