/*
 * Works a user's gizmo the way input would. SetUp clears undo history, turns snapping off and
 * imports assembly.dae. It then finds Right, the viewport user and that user's gizmo, and switches
 * to the desktop viewport. The mouse helpers project a world point through the viewport camera to
 * a 1920 × 1080 screen position and hold the left button across frames, so clicks and drags go
 * through the program's own input path. The rotation test instead sends pointer events straight to
 * the pointer event system. TearDown releases the button so no test leaves it held.
 */
using System.Linq;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Gizmo;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityHost;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The viewport user's gizmo, as the program gives each user one (Resources/Prefabs/ViewRGizmo),
    /// worked with the mouse in the desktop viewport: a click selects the part under it, the x handle
    /// is dragged. Right, a triangle at (1, 0, 2) in the model's right-handed space, lies flat at
    /// Unity's (1, 2, 0); the viewport camera looks down on it from 3 above.
    /// </summary>
    public class GizmoTests : MainSceneFixture
    {
        /// <summary>
        /// These fields are set in SetUp and used by every test.
        /// </summary>
        INodeViewModel m_Right;
        ViewRUser m_User;
        ViewRGizmo m_Gizmo;
        Camera m_Camera;

        [SetUp]
        public void SetUp()
        {
            // Cleared so that UndoStep.Undo only undoes the current test's drag.
            CommandManager.ClearUndoHistory();
            // Snapping is the player's setting (the config bundle's UserConfig): off unless a test turns it on.
            m_Scene.Container.Resolve<IInteractionViewModel>().IsTransformationSnapEnabled = false;
            var file = ImportSaveTests.ImportAssembly(m_Scene);
            // The file node's first child is Assembly, and Single requires exactly one of its
            // children to be named Right.
            m_Right = ((INodeViewModel)file.Transform.Children[0]).Transform.Children.Cast<INodeViewModel>().Single(n => n.Name == "Right");
            m_User = m_Scene.Container.Resolve<ViewRUsers>().ViewPortUser;
            // Single fails if this user has no gizmo or more than one.
            m_Gizmo = Object.FindObjectsOfType<ViewRGizmo>().Single(g => g.User == m_User);

            // The desktop viewport, its camera above Right looking down; the user's head near it.
            m_Scene.MainViewModel.ToggleIndependentViewportCommand.Execute(null);
            // Index 1 of UserParents is the viewport user, as with UserHeads[1].
            m_Camera = m_Scene.UserParents[1].GetComponentInChildren<IndependentCameras>().Cameras[0];
            // Euler(90, 0, 0) turns forward to Unity's -y, so the camera looks straight down from
            // y 5.
            m_Camera.transform.parent.SetPositionAndRotation(new Vector3(1.5f, 5, 0.3f), Quaternion.Euler(90, 0, 0));
            m_Scene.UserHeads[1].transform.position = new Vector3(1.5f, 3, -0.5f);
        }

        [TearDown]
        public void TearDown()
        {
            Input.SetButton("MouseLeftBtn", false);
            Engine.RunFrame(0.02f);
        }

        // The mouse over a point of the world, as the viewport camera shows it (1920 × 1080).
        void MouseAt(Vector3 world)
        {
            // A camera-space point; c.z is its depth along the view and is positive in front of
            // the camera.
            var c = m_Camera.transform.InverseTransformPoint(world);
            // Pixels per unit at that depth: 540 over tan of half the vertical field of view,
            // divided by depth. With 60°, tan 30° ≈ 0.577 gives ≈ 935.3; at depth 3, f ≈ 311.8, so
            // a point 0.1 to the right lands at x ≈ 991.
            float f = 540 / (float)System.Math.Tan(m_Camera.fieldOfView * Mathf.Deg2Rad / 2) / c.z;
            Input.mousePosition = new Vector3(960 + c.x * f, 540 + c.y * f, 0);
            // One frame lets input read the new position.
            Engine.RunFrame(0.02f);
        }

        void Button(bool down)
        {
            Input.SetButton("MouseLeftBtn", down);
            // Holds each button state for five frames so every press or release spans several
            // updates.
            for (int i = 0; i < 5; i++) Engine.RunFrame(0.02f);
        }

        void ClickRight()
        {
            // Right lies flat at Unity y 2, so this point is on the part below the camera.
            MouseAt(new Vector3(1.5f, 2, 0.3f));
            Button(true);
            Button(false);
        }

        // Drags the x handle with the mouse by a world offset.
        void Drag(Vector3 by)
        {
            // The grip is half a unit along the gizmo's right axis from the TranslateX handle.
            var grip = m_Gizmo.transform.Find("TranslateX").position + 0.5f * m_Gizmo.transform.right;
            // With the camera 3 straight above the grip, the grip projects to the screen centre at
            // a known depth.
            m_Camera.transform.parent.position = grip + 3 * Vector3.up;
            MouseAt(grip);
            Button(true);
            // Moving with the button held drags the handle; only the x part of the offset should
            // reach the part.
            MouseAt(grip + by);
            Button(false);
        }

        /// <summary>
        /// The view showing m_Right; Single fails unless exactly one view does.
        /// </summary>
        Transform Shown => m_Scene.Scene.GetComponentsInChildren<NodeView>().Single(v => v.NodeViewModel == m_Right).transform;

        [Test]
        public void ViewportClick_SelectsThePart_AndItsGizmoAppearsAtIt()
        {
            Assert.That(m_Gizmo.transform.Find("TranslateX").gameObject.activeSelf, Is.False, "hidden while nothing is selected");

            ClickRight();

            Assert.That(m_User.Selector.ActiveItem, Is.SameAs(m_Right));
            Assert.That(m_Gizmo.transform.Find("TranslateX").gameObject.activeSelf);
            var center = Shown.GetComponent<MeshRenderer>().bounds.center;
            Assert.That(Vector3.Distance(m_Gizmo.transform.Find("Pivot").position, center), Is.LessThan(1e-4f));
            Assert.That(Vector3.Distance(m_Gizmo.transform.position, center), Is.LessThan(1e-4f), "the handles too: the part is near the user");
        }

        [Test]
        public void DraggingTheXHandleWithTheMouse_MovesThePartAlongXOnly_UndoAndResetRestoreIt()
        {
            ClickRight();

            // The 0.3 in z must be dropped; only the 0.26 in x should move the part.
            Drag(new Vector3(0.26f, 0, 0.3f));

            // ToUnity copies components without swapping axes, so this compares in model axes: x
            // becomes 1 + 0.26, while y 0 and z 2 are kept.
            Assert.That(Vector3.Distance(m_Right.Transform.LocalPosition.ToUnity(), new Vector3(1.26f, 0, 2)), Is.LessThan(1e-3f));
            Assert.That(Vector3.Distance(Shown.localPosition, new Vector3(1.26f, 2, 0)), Is.LessThan(1e-3f), "the GameObject follows in Unity's axes");

            // Undo restores the exact start, because SetUp cleared the history.
            UndoStep.Undo();
            Assert.That(m_Right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 0, 2)));

            Drag(new Vector3(0.5f, 0, 0));
            // Reset returns the part to its imported position even after a second drag.
            ResetAll.Reset();
            Assert.That(m_Right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 0, 2)));
        }

        [Test]
        public void WithTranslationSnap_TheDragGoesInWholeIncrements_TowardZero()
        {
            var interaction = m_Scene.Container.Resolve<IInteractionViewModel>();
            // With an increment of 0.25, the 0.6 drag moves by two whole increments (0.5), giving
            // x 1.5. The later -0.2 is under one increment and moves nothing.
            interaction.TransformSnapIncrement = 0.25f;
            interaction.IsTransformationSnapEnabled = true;
            ClickRight();

            Drag(new Vector3(0.6f, 0, 0));
            Assert.That(m_Right.Transform.LocalPosition.x, Is.EqualTo(1.5f).Within(1e-4f));

            Drag(new Vector3(-0.2f, 0, 0));
            Assert.That(m_Right.Transform.LocalPosition.x, Is.EqualTo(1.5f).Within(1e-4f), "less than one increment does not move");
        }

        [Test]
        public void DraggingTheRotationHandleAroundUp_TurnsTheSelectionAboutThatAxisOnly()
        {
            ClickRight();
            var handle = m_Gizmo.transform.Find("RotateY").gameObject;
            var center = handle.transform.position;
            // Pointer data 1 above the handle centre plus an offset, pointing down, for the
            // viewport user. Going from the right offset to the forward offset sweeps a quarter
            // turn about up.
            VRPointerEventData Above(Vector3 offset) =>
                new VRPointerEventData(null, handle, center + offset + Vector3.up, Quaternion.identity, Vector3.down, 10f, m_User, null);
            var pointers = m_Scene.Container.Resolve<IVRPointerEventSystem>();

            // Begin, drag and end are sent in that order, as one gesture.
            pointers.PointerBeginDrag(null, handle, Above(Vector3.right));
            pointers.PointerDrag(null, handle, Above(Vector3.forward));
            pointers.PointerEndDrag(null, handle, Above(Vector3.forward));
            Engine.RunFrame(0.02f);

            var euler = m_Right.Transform.LocalRotation.ToEuler();
            // A quarter turn about Unity's up is 90° about model z, because model (1, 0, 2) is
            // placed at Unity (1, 2, 0).
            Assert.That(new[] { euler.x, euler.y, euler.z }, Is.EqualTo(new[] { 0f, 0f, 90f }).Within(0.01f));
            Assert.That(Vector3.Distance(Shown.localRotation * Vector3.right, Vector3.forward), Is.LessThan(1e-3f), "the GameObject turns from Unity's x toward its z");
        }

        [Test]
        public void SoftRotationSnap_PullsNearMultiplesOf90_AndSmallAnglesToZero()
        {
            var snap = new GizmoSnapController();

            // 5 is pulled to 0, 85 to 90 and -85 to -90.
            Assert.That(snap.SoftSnapRotation(new ViewRVector3(5, 85, -85)), Is.EqualTo(new ViewRVector3(0, 90, -90)));
            // 45 lies far from any multiple of 90 and stays; 95 goes to 90 and 181 to 180.
            Assert.That(snap.SoftSnapRotation(new ViewRVector3(45, 95, 181)), Is.EqualTo(new ViewRVector3(45, 90, 180)));
        }
    }

    /// <summary>
    /// Copies x, y and z unchanged, so a model-space vector can be passed to Unity's
    /// Vector3.Distance.
    /// </summary>
    static class VectorExtensions
    {
        public static Vector3 ToUnity(this ViewRVector3 v) => new Vector3(v.x, v.y, v.z);
    }
}
