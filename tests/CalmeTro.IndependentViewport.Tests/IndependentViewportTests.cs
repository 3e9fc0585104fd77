/*
 * Runs the independent viewport's controllers as the main scene and the viewport sub-container
 * wire them, then drives the engine one frame at a time with scripted mouse, button and axis
 * input. SetUp builds a user with its selector and pointer services, a viewport transform carrying
 * one camera, a representation object, a UI parent and a box collider, then resolves the
 * controller graph, which puts the mode button under the UI parent. A MonoBehaviour forwards every
 * frame to the controller's mouse handling, so each RunFrame both advances the engine and feeds
 * the viewport. Each test toggles the viewport on and then checks CAD zoom and orbit, walk mode,
 * or pointer events and selection, by reading transforms, the cursor state and the calls recorded
 * on the box.
 */
using System.Collections.Generic;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.IndependentViewport.Settings;
using CalmeTro.IndependentViewport.SubControllers;
using CalmeTro.IndependentViewport.UI;
using CalmeTro.Unity.BaseEngine.Adapters;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.IndependentViewport.Tests
{
    /// <summary>
    /// Every object these tests create without a parent is kept in m_Objects, and TearDown destroys
    /// it, so each test starts from a fresh SetUp scene.
    /// </summary>
    public class IndependentViewportTests
    {
        // What MainViewModel.Update (074) does every frame.
        private class ViewportMouse : MonoBehaviour
        {
            /// <summary>
            /// Assigned right after the component is added, before the first frame can call Update.
            /// </summary>
            public IIndependentViewportController Controller;
            private void Update() => Controller.HandleMouseInputEventOnViewport();
        }

        // A scene object that takes pointer events, as the node views do.
        private class PointerTarget : MonoBehaviour, IVRPointerClickHandler, IVRPointerEnterHandler, IVRPointerExitHandler,
            IVRPointerBeginDragHandler, IVRPointerDragHandler, IVRPointerEndDragHandler
        {
            /// <summary>
            /// Event names are appended in the order the pointer event system delivers them, so a
            /// test can compare the whole sequence at once.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Set by the click only, so a test can check which user the click event came from.
            /// </summary>
            public IUser Sender;
            public void OnClick(VRPointerEventData e) { Calls.Add("click"); Sender = e.Sender; }
            public void OnVRPointerEnter(VRPointerEventData e) => Calls.Add("enter");
            public void OnVRPointerExit(VRPointerEventData e) => Calls.Add("exit");
            public void OnBeginDrag(VRPointerEventData e) => Calls.Add("begin");
            public void OnDrag(VRPointerEventData e) => Calls.Add("drag");
            public void OnEndDrag(VRPointerEventData e) => Calls.Add("end");
        }

        /// <summary>
        /// Reports an inactive cutplane and ignores every call, so the scene pointer gets a
        /// cutplane without one ever being switched on.
        /// </summary>
        private class NoCutplane : ICutplane
        {
            public CalmeTro.ViewR.Transformation.Transform Transform => null;
            public bool CutplaneIsActive => false;
            public Plane GetCutplane() => default;
            public void Activate() { }
            public void Deactivate() { }
            public void ToggleCutplane() { }
            public void ToggleCutplane(Transform anchor, CutplaneSettings cutplaneSettings = null) { }
        }

        /// <summary>
        /// A selectable with no parent that can be put into the selector, so a click into empty
        /// space has something to clear.
        /// </summary>
        private class Item : ISelectable
        {
            public ISelectable SelectableParent => null;
            public bool IsSelectable { get; set; } = true;
        }

        /// <summary>
        /// Layer of the box; the scene pointer's mask includes this layer and PointerEventLayer.
        /// </summary>
        private const int ObjectLayer = 8;
        private const int PointerEventLayer = 11;
        /// <summary>
        /// Holds only root objects; their children are destroyed along with them.
        /// </summary>
        private readonly List<GameObject> m_Objects = new List<GameObject>();
        private ViewRUser m_User;
        private Transform m_Viewport;
        private UnityEngine.Camera m_Camera;
        private GameObject m_Representation;
        private GameObject m_Box;
        private Button m_ModeButton;
        private IIndependentViewportController m_Controller;

        /// <summary>
        /// Creates a GameObject and, when it has no parent, records it for TearDown.
        /// </summary>
        private GameObject Create(string name, Transform parent = null)
        {
            var go = new GameObject(name);
            // Passing false keeps the new object's local position, rotation and scale at their
            // defaults under the parent.
            go.transform.SetParent(parent, false);
            if (parent == null) m_Objects.Add(go);
            return go;
        }

        [SetUp]
        public void SetUp()
        {
            // The main scene's bindings the viewport uses (MainInstaller, ViewRUsersInstaller(Builder)).
            var scene = new DiContainer();
            scene.Bind<IInput>().To<InputAdapter>().AsSingle();
            scene.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
            scene.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
            // The mask is (1 << 8) | (1 << 11) = 256 + 2048 = 2304, so the box is hit on either of
            // its two layers.
            scene.Bind<IScenePointer>().FromInstance(new ScenePointer(new NoCutplane(), (1 << ObjectLayer) | (1 << PointerEventLayer), 0));
            // Added through the container so the user's component gets the services bound above
            // injected into it.
            m_User = scene.InstantiateComponent<ViewRUser>(Create("ViewPortUser"));
            // The selector shares the same input binding as the rest of the scene.
            m_User.Selector = new Selector(new SelectionData(), scene.Resolve<IInput>());
            m_User.Initialize();
            // Bound under an id and then re-bound from that id only for SelectionController, so
            // the selection controller gets this same user instance.
            scene.Bind<ViewRUser>().WithId("ViewPortUser").FromInstance(m_User);
            scene.Bind<ViewRUser>().FromResolve("ViewPortUser").WhenInjectedInto<SelectionController>();

            // The viewport prefab: the viewport transform with its camera, the representation, the UI parent.
            m_Viewport = Create("IndependentViewport", m_User.transform).transform;
            // Ten units in front of the box at the origin, which the zoom test measures from.
            m_Viewport.position = new Vector3(0f, 0f, -10f);
            m_Camera = Create("Camera", m_Viewport).AddComponent<UnityEngine.Camera>();
            var cameras = m_Viewport.gameObject.AddComponent<IndependentCameras>();
            cameras.Cameras = new[] { m_Camera };
            m_Representation = Create("Representation", m_User.transform);
            var uiParent = Create("Canvas").transform;
            m_Box = Create("Box");
            m_Box.AddComponent<BoxCollider>();
            // The box is on a layer the pointer mask includes, so the mouse ray can hit it.
            m_Box.layer = ObjectLayer;

            // UserInstaller's bindings, in the viewport's sub-container.
            var user = scene.CreateSubContainer();
            var general = new GeneralSettings();
            user.Bind<ICamera>().FromInstance(cameras);
            user.Bind<IPositionTransformator>().To<PositionTransformatorAdapter>().AsSingle().WithArguments(m_Viewport);
            user.Bind<IViewportCameraController>().To<ViewportCameraController>().AsSingle();
            // The empty LayerMask gives the gizmo pointer no layers.
            user.Bind<GizmoPointer>().AsSingle().WithArguments(new LayerMask(), general.PointerLength);
            // NonLazy together with ResolveRoots below creates the selection controller and both
            // motion controllers at once, not on first use.
            user.Bind<ISelectionController>().To<SelectionController>().AsSingle()
                .WithArguments(m_Viewport, m_Representation, (float)general.PointerLength).NonLazy();
            user.Bind<IMotionController>().WithId(nameof(CadMotionController)).To<CadMotionController>().AsSingle()
                .WithArguments(m_Viewport, m_Representation, new CadModeSettings()).NonLazy();
            user.Bind<ICursorController>().To<CursorController>().AsSingle();
            user.Bind<IMotionController>().WithId(nameof(WalkMotionController)).To<WalkMotionController>().AsSingle()
                .WithArguments(m_Viewport, m_Representation, new WalkModeSettings()).NonLazy();
            user.Bind<IToggleButton>().To<ToggleButton>().AsSingle().WithArguments("ModeButton", uiParent,
                new Vector2(-30f, -30f), (Sprite)null, (Sprite)null, general.ButtonImageColor);
            user.Bind<IIndependentViewportController>().To<IndependentViewportController>().AsSingle().WithArguments(general).NonLazy();
            // Builds every NonLazy binding; this is where the mode button is created under the UI
            // parent.
            user.ResolveRoots();

            m_Controller = user.Resolve<IIndependentViewportController>();
            // The toggle button is found by the name it was bound with.
            m_ModeButton = uiParent.Find("ModeButton").GetComponent<Button>();
            Create("Mouse").AddComponent<ViewportMouse>().Controller = m_Controller;
            // The mouse starts over the box, straight ahead of the camera; the zoom and click
            // checks depend on the ray hitting it.
            Input.mousePosition = new Vector3(960f, 540f, 0f);
            // One frame lets the new components run their first update before any test toggles the
            // viewport.
            Engine.RunFrame(0.02f);
        }

        [TearDown]
        public void TearDown()
        {
            foreach (var go in m_Objects)
                Object.DestroyImmediate(go);
            m_Objects.Clear();
            // Buttons and axes left held by a failed test are released so they cannot leak into
            // the next one.
            Input.SetButton("Rotate", false);
            Input.SetButton("MouseLeftBtn", false);
            Input.SetMouseButton(1, false);
            foreach (var axis in new[] { "Mouse X", "Mouse Y", "Mouse ScrollWheel", "Vertical" })
                Input.SetAxis(axis, 0f);
            // One more frame lets the components see the released input before the next SetUp.
            Engine.RunFrame(0.02f);
        }

        private void Frame(float dt = 0.02f) => Engine.RunFrame(dt);

        [Test]
        public void CadNavigationZoomsTowardTheMouseAndOrbitsAroundThePointedPoint()
        {
            // The viewport starts off, so its camera is disabled until the first toggle.
            Assert.IsFalse(m_Camera.enabled);
            m_Controller.ToggleIndependentViewport();
            Assert.IsTrue(m_Controller.IsActive && m_Camera.enabled && m_Representation.activeSelf && m_ModeButton.gameObject.activeSelf);

            // The wheel steps by the distance to the pointed box (10) times the zoom factor (0.25).
            Input.SetAxis("Mouse ScrollWheel", 1f);
            Frame();
            // Only the zoom step of 2.5 (10 × 0.25) is applied, so the viewport moves from z = -10
            // to z = -7.5.
            Assert.That(Vector3.Distance(m_Viewport.position, new Vector3(0f, 0f, -7.5f)), Is.LessThan(1e-4f));
            // With the mouse outside the camera's pixels the wheel does nothing.
            Input.mousePosition = new Vector3(2500f, 540f, 0f);
            // The wheel axis is still 1 here; the z check below shows nothing moved while the
            // mouse was off the camera.
            Frame();
            Input.SetAxis("Mouse ScrollWheel", 0f);
            Input.mousePosition = new Vector3(960f, 540f, 0f);
            Assert.That(m_Viewport.position.z, Is.EqualTo(-7.5f).Within(1e-4f));

            // The box takes clicks, so the rotate button orbits around the point hit on its face;
            // the mouse moves left by 90, the camera goes round to the right and keeps looking at it.
            m_Box.AddComponent<PointerTarget>();
            Input.SetButton("Rotate", true);
            Input.SetAxis("Mouse X", -90f);
            // The ray hits the box's near face at z = -0.5, 7 units ahead of -7.5, so a quarter
            // turn around that point puts the camera at (7, 0, -0.5) facing -x.
            Frame();
            // Orbiting locks and hides the cursor while the rotate button is held; releasing it
            // restores both.
            Assert.That(Cursor.lockState, Is.EqualTo(CursorLockMode.Locked));
            Assert.IsFalse(Cursor.visible);
            Assert.That(Vector3.Distance(m_Camera.transform.position, new Vector3(7f, 0f, -0.5f)), Is.LessThan(1e-3f));
            Assert.That(Vector3.Distance(m_Camera.transform.forward, Vector3.left), Is.LessThan(1e-4f));

            Input.SetButton("Rotate", false);
            Input.SetAxis("Mouse X", 0f);
            Frame();
            Assert.That(Cursor.lockState, Is.EqualTo(CursorLockMode.None));
            Assert.IsTrue(Cursor.visible);

            // The second toggle turns the camera and the representation off again.
            m_Controller.ToggleIndependentViewport();
            Assert.IsFalse(m_Controller.IsActive || m_Camera.enabled || m_Representation.activeSelf);
        }

        [Test]
        public void WalkModeStandsOnTheFloorWalksAndLooksWithTheRightButton()
        {
            var floor = Create("Floor");
            floor.AddComponent<BoxCollider>();
            floor.transform.position = new Vector3(0f, -0.5f, 0f);
            floor.transform.localScale = new Vector3(100f, 1f, 100f);
            // The eye starts at 1.7 above the floor top, which is at y = 0 because the
            // one-unit-thick floor is centred at -0.5.
            m_Viewport.position = new Vector3(0f, 1.7f, -10f);
            m_Controller.ToggleIndependentViewport();
            // The mode button switches the controller from CAD to walk mode.
            m_ModeButton.onClick.Invoke();

            // The body drops by the eye offset (0.8), the camera stays at eye height.
            Assert.That(m_Viewport.position.y, Is.EqualTo(0.9f).Within(1e-4f));
            Assert.That(m_Camera.transform.position.y, Is.EqualTo(1.7f).Within(1e-4f));

            // Forward at 4 m/s; the fall stops on the floor.
            Input.SetAxis("Vertical", 1f);
            // 4 m/s × 0.5 s moves the body 2 m, from z = -10 to z = -8, with its height unchanged
            // at 0.9.
            Frame(0.5f);
            Assert.That(Vector3.Distance(m_Viewport.position, new Vector3(0f, 0.9f, -8f)), Is.LessThan(1e-3f));
            Input.SetButton("Sprint", true);
            Frame(0.5f);
            Input.SetButton("Sprint", false);
            // With sprint held the next 0.5 s covers 4 m, from -8 to -4, twice the walking
            // distance.
            Assert.That(m_Viewport.position.z, Is.EqualTo(-4f).Within(1e-3f));

            // Holding the right button locks the cursor; the body turns, the camera pitches to its limit.
            Input.SetAxis("Vertical", 0f);
            Input.SetMouseButton(1, true);
            Input.SetAxis("Mouse X", 90f);
            // Mouse Y of 100 asks for more pitch than allowed; the camera stops at 275°, which is
            // -85°, while the body takes the 90° yaw.
            Input.SetAxis("Mouse Y", 100f);
            Frame();
            Assert.That(Cursor.lockState, Is.EqualTo(CursorLockMode.Locked));
            Assert.That(m_Viewport.eulerAngles.y, Is.EqualTo(90f).Within(1e-3f));
            Assert.That(m_Camera.transform.localRotation.eulerAngles.x, Is.EqualTo(275f).Within(1e-3f));
            Input.SetMouseButton(1, false);
            Input.SetAxis("Mouse X", 0f);
            Input.SetAxis("Mouse Y", 0f);
            Frame();
            Assert.That(Cursor.lockState, Is.EqualTo(CursorLockMode.None));
            Assert.IsTrue(Cursor.visible);

            // Forward now runs along the turned body.
            Input.SetAxis("Vertical", 1f);
            Frame(0.5f);
            // After the 90° turn forward is +x, so 0.5 s at 4 m/s gives x = 2.
            Assert.That(m_Viewport.position.x, Is.EqualTo(2f).Within(1e-3f));

            // Back to CAD: the view stays where it was, the pitch goes back onto the viewport.
            Vector3 eye = m_Camera.transform.position;
            Input.SetAxis("Vertical", 0f);
            // The second click goes back to CAD mode.
            m_ModeButton.onClick.Invoke();
            Assert.That(Vector3.Distance(m_Camera.transform.position, eye), Is.LessThan(1e-3f));
            // In CAD mode the camera sits at the viewport's origin, so the viewport itself moved
            // to keep the eye where it was.
            Assert.That(m_Camera.transform.localPosition, Is.EqualTo(Vector3.zero));
            Assert.That(m_Viewport.localRotation.eulerAngles.x, Is.EqualTo(275f).Within(1e-3f));
        }

        [Test]
        public void MouseClickReachesThePointedObjectAndAClickIntoSpaceClearsTheSelection()
        {
            var target = m_Box.AddComponent<PointerTarget>();
            // Moving the box onto the pointer event layer makes it receive the pointer events
            // below.
            m_Box.layer = PointerEventLayer;
            m_Controller.ToggleIndependentViewport();
            Frame();
            // The first frame with the viewport on sends only an enter, because the mouse is
            // already over the box.
            Assert.That(target.Calls, Is.EqualTo(new[] { "enter" }));

            Input.SetButton("MouseLeftBtn", true);
            Frame();
            Input.SetButton("MouseLeftBtn", false);
            // A press and release one frame apart count as a click, with no drag events.
            Frame();
            Assert.That(target.Calls, Is.EqualTo(new[] { "enter", "click" }));
            Assert.AreSame(m_User, target.Sender);

            // Held longer than the drag delay, the press drags the object until it is released.
            Input.SetButton("MouseLeftBtn", true);
            Frame();
            // The 0.1 s frame makes the held press longer than the drag delay, so begin, drag and
            // end are sent before any click.
            Frame(0.1f);
            Input.SetButton("MouseLeftBtn", false);
            Frame();
            Assert.That(target.Calls, Is.EqualTo(new[] { "enter", "click", "begin", "drag", "end" }));

            m_User.Selector.Select(new Item());
            // Moving the mouse off the box produces an exit, and the next click lands on nothing.
            Input.mousePosition = new Vector3(100f, 100f, 0f);
            Frame();
            Assert.That(target.Calls[target.Calls.Count - 1], Is.EqualTo("exit"));
            Input.SetButton("MouseLeftBtn", true);
            Frame();
            Input.SetButton("MouseLeftBtn", false);
            Frame();
            // A click that hits no pointer target clears both the active item and the whole
            // selection.
            Assert.IsNull(m_User.Selector.ActiveItem);
            Assert.That(m_User.Selector.SelectedItems, Is.Empty);
        }
    }
}
