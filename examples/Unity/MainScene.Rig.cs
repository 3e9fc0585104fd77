// The main scene's VR rig part: the HMD user's two hand controllers under the HMD user, each with
// SteamVR's controller (bound as IController), the controller ray (VRPointer, ImmersiveVRPointer),
// the ControllerPresenter (its locomotion and modes; bound for the environment's teleport range)
// and the controller menu (ImmersiveMenuView, "Controller"); on the right hand the drawing sphere
// (DrawingView), and beside them the review's ReviewAccessor (Keypad3: drawing) and 064's
// EvaluationModeActivator over both controllers, ServicesInstaller's GrabModeActivator (077's grab
// tool) and 071's CameraAnimationModeActivator over them too. ServicesInstaller's collaboration gets
// the two controllers. The player's Resources for them: the teleport marker, the measurement segment
// with its label (064's MeasurementSegmentUI) and the menu's colours ("cidata" bundle).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Review;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Evaluation;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.UI.Immersive;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using SteamVR;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        /// <summary>The HMD user's left and right hand controllers.</summary>
        public ControllerPresenter[] HmdControllers = new ControllerPresenter[2];

        static partial void AddRigResources()
        {
            // The project's Script Execution Order: SteamVR's controllers have their inputs before
            // the SceneContext injects the presenters that listen to them.
            Engine.SetExecutionOrder(typeof(SteamVRController), -10000);

            // The teleport marker: its inner ring shows green on a valid target, red otherwise.
            var marker = Engine.CreatePrefab("TeleportLocation");
            var ring = new GameObject("InnerRing");
            ring.transform.SetParent(marker.transform, false);
            ring.AddComponent<SpriteRenderer>();
            Resources.Add("Prefabs/TeleportLocation", marker);

            // A measurement: its line between the two points and the label with the length and
            // the deltas.
            var segment = Engine.CreatePrefab("MeasurementSegment");
            var line = new GameObject("Line").AddComponent<LineRenderer>();
            line.transform.SetParent(segment.transform, false);
            line.positionCount = 2;
            var label = new GameObject("Label", typeof(RectTransform));
            label.transform.SetParent(segment.transform, false);
            label.AddComponent<Canvas>();
            var texts = new[] { "Absolute", "DeltaX", "DeltaY", "DeltaZ" }.Select(name =>
            {
                var text = new GameObject(name).AddComponent<Text>();
                text.transform.SetParent(label.transform, false);
                return text;
            }).ToArray();
            var ui = segment.AddComponent<MeasurementSegmentUI>();
            Set(ui, "m_AbsoluteText", texts[0]);
            Set(ui, "m_DeltaTexts", texts.Skip(1).ToArray());
            Resources.Add("Prefabs/MeasurementSegment", segment);

            // The controller menu's colours.
            var ciData = ScriptableObject.CreateInstance<CIData>();
            foreach (var color in new[] { ("Background", Color.grey), ("BackgroundDisabled", Color.black), ("Highlight", Color.green) })
                ciData.Colors.Add(new CIData.Entry<Color> { Identifier = color.Item1, Value = color.Item2 });
            AssetBundle.Register(Path.Combine(Application.streamingAssetsPath, "AssetBundles", "cidata.default"), new AssetBundle("cidata").Add("CIData", ciData));
        }

        partial void BuildRig()
        {
            var left = Hand("Controller (left)", DeviceIdentifier.Left);
            var right = Hand("Controller (right)", DeviceIdentifier.RightHand);
            Set(m_ServicesInstaller, "m_ControllerLeft", left);
            Set(m_ServicesInstaller, "m_ControllerRight", right);

            // The drawing sphere at the right controller's ray offset; strokes are kept below
            // Drawings until they become "Drawing" nodes.
            var drawingGo = Child("Drawing", Child("RayOffset", right));
            var drawing = drawingGo.AddComponent<DrawingView>();
            drawing.temp = new GameObject("Drawings");
            drawing.controller = right;
            drawing.drawingSphere = Child("DrawingSphere", drawingGo);
            drawing.drawingSphere.AddComponent<MeshFilter>();
            drawing.drawingSphere.AddComponent<MeshRenderer>();
            drawing.color = Color.red;
            drawing.size = 0.5f;
            drawing.activeMode = DrawingModel.Mode.Drawing;
            Child("Review", UserParents[0]).AddComponent<ReviewAccessor>();

            var evaluation = Child("EvaluationModeActivator", m_ServicesObjects).AddComponent<EvaluationModeActivator>();
            Set(evaluation, "m_controllerPresenter", new List<ControllerPresenter>(HmdControllers));

            // Grab mode on both hands (the activator is ServicesInstaller's): a grab tool reaching
            // 10 cm along the hand; and the SDK camera animation's mode.
            var grabTool = Engine.CreatePrefab("GrabTool").AddComponent<GrabTool>();
            grabTool.pointerOrigin = grabTool.gameObject;
            grabTool.pointerLength = 0.1f;
            var grabMode = m_ServicesObjects.GetComponentInChildren<GrabModeActivator>();
            grabMode.controllerPresenter.AddRange(HmdControllers);
            grabMode.LeftHandGrabToolPrefab = grabMode.RightHandGrabToolPrefab = grabTool.gameObject;
            Child("CameraAnimationModeActivator", m_ServicesObjects).AddComponent<CameraAnimationModeActivator>().controllerPresenter = new List<ControllerPresenter>(HmdControllers);
        }

        // One hand of the HMD user: SteamVR's controller of that device, the ray, the presenter and
        // the menu (its ring, direction indicator, buttons' parent and info text).
        private GameObject Hand(string name, DeviceIdentifier device)
        {
            var hand = Child(name, UserParents[0]);
            var controller = hand.AddComponent<SteamVRController>();
            controller.Identifier = device;
            Bind(controller);
            var pointer = hand.AddComponent<VRPointer>();
            var ray = Engine.CreatePrefab("Ray");
            ray.AddComponent<MeshFilter>();
            ray.AddComponent<MeshRenderer>();
            Set(pointer, "m_RayPrefab", ray);
            Set(pointer, "m_vrPointerMat", new Material(Shader.Find("Standard")));
            var presenter = HmdControllers[(int)device] = hand.AddComponent<ControllerPresenter>();
            Set(presenter, "controllerModel", Child("Model", hand));
            Set(presenter, "vrPointer", pointer);
            Set(presenter, "m_deviceIdentifier", device);
            hand.AddComponent<ZenjectBinding>().Components = new Component[] { presenter };
            Set(hand.AddComponent<ImmersiveVRPointer>(), "m_VRPointer", pointer);

            var menu = Child("ControllerMenu", hand);
            menu.AddComponent<Canvas>();
            var view = menu.AddComponent<ImmersiveMenuView>();
            view.MenuName = "Controller";
            view.OuterRing = Child("OuterRing", menu).AddComponent<Image>().transform;
            view.DirectionIndicator = Child("DirectionIndicator", menu).AddComponent<Image>().transform;
            view.Content = Child("Content", menu).AddComponent<RectTransform>();
            view.InfoText = Child("InfoText", menu).AddComponent<Text>();
            return hand;
        }
    }
}
