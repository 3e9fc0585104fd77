/*
 * Drives the manipulator window end to end in the main scene. The test imports an assembly,
 * selects its Right part for the viewport user, holds Ctrl+T through Input and runs one engine
 * frame. It then reads the window's fields, edits two of them, presses Apply, undoes, and closes
 * the window. TearDown releases both keys so they stay up for the next test.
 */
using System.Linq;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The properties window on the scene's manipulator object (the presenter ServicesInstaller
    /// gives StartViewModel), opened with Ctrl+T on the viewport user's selection.
    /// </summary>
    public class ManipulatorTests : MainSceneFixture
    {
        /// <summary>
        /// Runs even after a failed assertion, so Ctrl and T are never left held into the next
        /// test.
        /// </summary>
        [TearDown]
        public void TearDown()
        {
            Input.SetKey(KeyCode.LeftControl, false);
            Input.SetKey(KeyCode.T, false);
        }

        [Test]
        public void CtrlT_OpensTheWindowOnTheSelection_ShowingItsPosition_AndAppliesAnEditedOne()
        {
            // With the history cleared, the single Undo below can only revert this test's Apply.
            CommandManager.ClearUndoHistory();
            var file = ImportSaveTests.ImportAssembly(m_Scene);
            // Right is picked by name among the children of the import's first child, so the test
            // does not rely on child order.
            var right = ((INodeViewModel)file.Transform.Children[0]).Transform.Children.Cast<INodeViewModel>().Single(n => n.Name == "Right");
            m_Scene.Container.Resolve<ViewRUsers>().ViewPortUser.Selector.Select(right);
            var window = Object.FindObjectOfType<ManipulatorView>().transform.Find("Window");
            InputField Field(string name) => window.Find(name).GetComponent<InputField>();
            void Click(string button) => window.Find(button).GetComponent<UnityEngine.UI.Button>().OnPointerClick(new PointerEventData(EventSystem.current));
            // The window starts hidden; only the Ctrl+T frame below opens it.
            Assert.That(window.gameObject.activeSelf, Is.False);

            Input.SetKey(KeyCode.LeftControl, true);
            Input.SetKey(KeyCode.T, true);
            Engine.RunFrame(0.02f);

            Assert.That(window.gameObject.activeSelf);
            // Fields are formatted with three decimals; Right sits at local position (1, 0, 2)
            // with scale 1.
            Assert.That(new[] { "X", "Y", "Z", "Scale" }.Select(n => Field(n).text), Is.EqualTo(new[] { "1.000", "0.000", "2.000", "1.000" }));
            Assert.That(Field("PointSize").gameObject.activeSelf, Is.False, "a mesh, no point cloud");

            Field("X").text = "3";
            Field("RZ").text = "90";
            // Apply commits both edits together: X=3 gives position (3, 0, 2), RZ=90 gives a 90° z
            // rotation, and the X field is reformatted to 3.000.
            Click("Apply");

            Assert.That(right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(3, 0, 2)));
            Assert.That(right.Transform.LocalRotation.ToEuler().z, Is.EqualTo(90f).Within(0.01f));
            Assert.That(Field("X").text, Is.EqualTo("3.000"));
            // One undo brings x back to 1, so the Apply was recorded as a single undo step.
            UndoStep.Undo();
            Assert.That(right.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 0, 2)));

            Click("Close");
            Assert.That(window.gameObject.activeSelf, Is.False);
        }
    }
}
