using System.Linq;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using CalmeTro.ViewR.Unity.UI.Gizmo;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The viewport user's ViewRGizmo placed by the gizmo instantiator ViewRUsersInstaller binds
    /// (from Resources/Prefabs/ViewRGizmo). Its x handle is dragged through the scene's
    /// pointer event system (IVRPointerEventSystem) with pointer rays looking along Unity's forward.
    /// Right sits at (1, 0, 2) in the model's right-handed space, Unity's (1, 2, 0).
    /// </summary>
    public class GizmoTests
    {
        MainScenePart m_Scene;
        INodeViewModel m_Right;
        GameObject m_Handle;
        IVRPointerEventSystem m_Pointers;

        [SetUp]
        public void SetUp()
        {
            CommandManager.ClearUndoHistory();
            MainScenePart.UserConfig.TransformSnapEnabled = false;
            MainScenePart.UserConfig.SoftRotationSnapEnabled = false;
            m_Scene = MainScenePart.Load();
            var file = ImportSaveTests.ImportAssembly(m_Scene);
            m_Right = ((INodeViewModel)file.Transform.Children[0]).Transform.Children.Cast<INodeViewModel>().Single(n => n.Name == "Right");

            // The viewport user's gizmo, as the gizmo instantiator places it.
            var gizmo = m_Scene.Resolve<IGizmoPrefabInstantiator>().Instantiate(m_Scene.ViewPortUser);
            m_Handle = gizmo.transform.Find("TranslateX").gameObject;

            m_Pointers = m_Scene.Resolve<IVRPointerEventSystem>();
            m_Scene.ViewPortUser.Selector.Select(m_Right);
        }

        [TearDown]
        public void TearDown()
        {
            MainScenePart.UserConfig.TransformSnapEnabled = false;
        }

        VRPointerEventData Pointer(Vector3 offset)
        {
            var origin = m_Handle.transform.position + new Vector3(0, 0, -1) + offset;
            return new VRPointerEventData(null, m_Handle, origin, Quaternion.identity, Vector3.forward, 10f, m_Scene.ViewPortUser, null);
        }

        // Drags the handle by the pointer's sideways (Unity x) and upward (Unity y) movement.
        void Drag(float right, float up)
        {
            m_Pointers.PointerBeginDrag(null, m_Handle, Pointer(Vector3.zero));
            m_Pointers.PointerDrag(null, m_Handle, Pointer(new Vector3(right, up, 0)));
            m_Pointers.PointerEndDrag(null, m_Handle, Pointer(new Vector3(right, up, 0)));
            Engine.RunFrame(0.02f);
        }

        Vector3 Shown => m_Scene.Scene.GetComponentsInChildren<NodeView>().Single(v => v.NodeViewModel == m_Right).transform.localPosition;

        [Test]
        public void DraggingTheXHandle_MovesTheSelectionAlongXOnly_UndoAndResetRestoreIt()
        {
            Drag(0.26f, 0.3f);

            Assert.That(Vector3.Distance(m_Right.Transform.LocalPosition.ToUnity(), new Vector3(1.26f, 0, 2)), Is.LessThan(1e-4f));
            Assert.That(Vector3.Distance(Shown, new Vector3(1.26f, 2, 0)), Is.LessThan(1e-4f), "the GameObject follows in Unity's axes");

            UndoStep.Undo();
            Assert.That(m_Right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 0, 2)));

            Drag(0.5f, 0);
            ResetAll.Reset();
            Assert.That(m_Right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 0, 2)));
        }

        [Test]
        public void DraggingTheRotationHandleAroundUp_TurnsTheSelectionAboutThatAxisOnly()
        {
            var handle = m_Handle.transform.parent.Find("RotateY").gameObject;
            var center = handle.transform.position;
            VRPointerEventData Above(Vector3 offset) =>
                new VRPointerEventData(null, handle, center + offset + Vector3.up, Quaternion.identity, Vector3.down, 10f, m_Scene.ViewPortUser, null);

            m_Pointers.PointerBeginDrag(null, handle, Above(Vector3.right));
            m_Pointers.PointerDrag(null, handle, Above(Vector3.forward));
            m_Pointers.PointerEndDrag(null, handle, Above(Vector3.forward));
            Engine.RunFrame(0.02f);

            var euler = m_Right.Transform.LocalRotation.ToEuler();
            Assert.That(new[] { euler.x, euler.y, euler.z }, Is.EqualTo(new[] { 0f, 0f, 90f }).Within(0.01f));
            var shown = m_Scene.Scene.GetComponentsInChildren<NodeView>().Single(v => v.NodeViewModel == m_Right).transform;
            Assert.That(Vector3.Distance(shown.localRotation * Vector3.right, Vector3.forward), Is.LessThan(1e-3f), "the GameObject turns from Unity's x toward its z");
        }

        [Test]
        public void WithTranslationSnap_TheDragGoesInWholeIncrements_TowardZero()
        {
            MainScenePart.UserConfig.TransformSnapIncrement = 0.25f;
            MainScenePart.UserConfig.TransformSnapEnabled = true;

            Drag(0.6f, 0);
            Assert.That(m_Right.Transform.LocalPosition.x, Is.EqualTo(1.5f).Within(1e-4f));

            Drag(-0.2f, 0);
            Assert.That(m_Right.Transform.LocalPosition.x, Is.EqualTo(1.5f).Within(1e-4f), "less than one increment does not move");
        }

        [Test]
        public void SoftRotationSnap_PullsNearMultiplesOf90_AndSmallAnglesToZero()
        {
            var snap = new GizmoSnapController();

            Assert.That(snap.SoftSnapRotation(new ViewRVector3(5, 85, -85)), Is.EqualTo(new ViewRVector3(0, 90, -90)));
            Assert.That(snap.SoftSnapRotation(new ViewRVector3(45, 95, 181)), Is.EqualTo(new ViewRVector3(45, 90, 180)));
        }
    }

    static class VectorExtensions
    {
        public static Vector3 ToUnity(this ViewRVector3 v) => new Vector3(v.x, v.y, v.z);
    }
}
