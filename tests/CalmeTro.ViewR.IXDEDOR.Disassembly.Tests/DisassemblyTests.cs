using System.Linq;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Tests
{
    public class LicenceTests
    {
        [Test]
        public void TheLicenceRefusesSoTheMainSceneHasNoDisassembly()
        {
            var scene = new MainScene(false);

            Assert.That(scene.Container.Resolve<ILicenseManager>().Modules?.Contains("Algoryx(IXDEDOR)") == true, Is.False);
            Assert.That(scene.Container.TryResolve<IDisassemblyViewModel>(), Is.Null);
            Assert.That(scene.Container.TryResolve<ISimulationController>(), Is.Null);
            MainScene.Clear();
        }
    }

    public class DisassemblyTests
    {
        private MainScene m_Scene;
        private IDisassemblyViewModel m_Disassembly;
        private INode[] m_Parts;
        private GameObject m_Base, m_Cover, m_Screw;

        private class Pointer : IWorldPointer
        {
            public GameObject ActualPointedGameObject { get; set; }
            public GameObject ActualDraggedGameObject { get; set; }
        }

        /// <summary>
        /// The main scene with the disassembly installed behind the licence check, an assembly of
        /// three parts loaded, the base marked static, cover and screw dynamic.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            CommandManager.ClearUndoHistory();
            m_Scene = new MainScene(true);
            m_Disassembly = m_Scene.Container.Resolve<IDisassemblyViewModel>();
            Assert.That(m_Disassembly.GetLicenseStatus(), Is.False);

            m_Parts = m_Scene.Load("base", "cover", "screw");
            Mark(m_Parts[0], false);
            Mark(m_Parts[1], true);
            Mark(m_Parts[2], true);
            m_Base = m_Scene.ViewOf(m_Parts[0]).gameObject;
            m_Cover = m_Scene.ViewOf(m_Parts[1]).gameObject;
            m_Screw = m_Scene.ViewOf(m_Parts[2]).gameObject;
        }

        [TearDown]
        public void TearDown()
        {
            MainScene.Clear();
        }

        private void Mark(INode node, bool dynamic)
        {
            m_Scene.ViewPortUser.Selector.Select(m_Scene.ViewOf(node).NodeViewModel);
            if (dynamic)
            {
                m_Disassembly.AddSelectionToDynamicNodes();
            }
            else
            {
                m_Disassembly.AddSelectionToStaticNodes();
            }
        }

        private static IIxdedorRigidbody BodyOf(GameObject part)
        {
            return part.GetComponent<IxdedorComponentView>().Rigidbody;
        }

        [Test]
        public void StartingTheSimulationMakesTheDynamicPartsBodiesAndGivesEveryPartAGeometry()
        {
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "cover", "screw" }));
            Assert.That(m_Disassembly.GetStaticNodes().Values, Is.EquivalentTo(new[] { "base" }));
            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);

            m_Disassembly.ToggleSimulation();
            MainScene.Frames(1);

            foreach (var part in new[] { m_Cover, m_Screw })
            {
                Assert.That(part.GetComponent<IIxdedorRigidbody>(), Is.SameAs(BodyOf(part)));
                Assert.That(BodyOf(part).Mass, Is.EqualTo(1f));
                Assert.That(BodyOf(part).MotionControl, Is.EqualTo(MotionControl.Dynamic));
                Assert.That(part.GetComponent<IxdedorAntiGravity>(), Is.Not.Null);
            }
            Assert.That(new[] { m_Base, m_Cover, m_Screw }.Select(p => p.GetComponent<IIxdedorMesh>()?.IsEnabled), Is.All.True);
            Assert.That(m_Base.GetComponent<IIxdedorRigidbody>(), Is.Null);

            m_Disassembly.ToggleSimulation();
            MainScene.Frames(1);

            Assert.That(new[] { m_Base, m_Cover, m_Screw }.Select(p => p.GetComponent<IIxdedorMesh>()), Is.All.Null);
            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);
        }

        [Test]
        public void ADraggedPartFollowsThePointerAndItsMoveIsUndoneAsOne()
        {
            m_Disassembly.ToggleSimulation();
            MainScene.Frames(1);
            var others = new[] { m_Base, m_Screw }.Select(p => p.transform.position).ToArray();
            var start = m_Cover.transform.position;
            var startModel = m_Parts[1].LocalPosition;
            var target = start + new Vector3(0f, 0.5f, 0.3f);

            var pointer = new Pointer();
            var events = m_Scene.Container.Resolve<IVRPointerEventSystem>();
            Assert.That(events.PointerBeginDrag(pointer, m_Cover, PointingAt(m_Cover, start, pointer)), Is.True);
            events.PointerDrag(pointer, m_Cover, PointingAt(m_Cover, target, pointer));
            MainScene.Frames(60);

            // The held part hangs below the pointer by its weight over the joint's stiffness (2 cm).
            var held = m_Cover.transform.position;
            Assert.That(Vector3.Distance(held, target), Is.LessThan(0.03f));
            Assert.That(new[] { m_Base, m_Screw }.Select((p, i) => Vector3.Distance(p.transform.position, others[i])), Is.All.LessThan(1e-4f));

            events.PointerEndDrag(pointer, m_Cover, PointingAt(m_Cover, target, pointer));
            MainScene.Frames(2);
            Assert.That(Vector3.Distance(m_Cover.transform.position, held), Is.LessThan(1e-3f));
            Assert.That((m_Parts[1].LocalPosition - startModel).Magnitude(), Is.GreaterThan(0.5f));

            CommandManager.UndoLastCommand();
            MainScene.Frames(10);

            Assert.That(Vector3.Distance(m_Cover.transform.position, start), Is.LessThan(1e-4f));
            Assert.That((m_Parts[1].LocalPosition - startModel).Magnitude(), Is.LessThan(1e-4f));
        }

        [Test]
        public void WithAntiGravityAReleasedPartStaysWhereItWasLeftWithoutItPartsFall()
        {
            m_Disassembly.ToggleSimulation();
            var pointer = new Pointer();
            var events = m_Scene.Container.Resolve<IVRPointerEventSystem>();
            var target = m_Screw.transform.position + new Vector3(0.4f, 0.4f, 0f);
            events.PointerBeginDrag(pointer, m_Screw, PointingAt(m_Screw, m_Screw.transform.position, pointer));
            events.PointerDrag(pointer, m_Screw, PointingAt(m_Screw, target, pointer));
            MainScene.Frames(60);
            events.PointerEndDrag(pointer, m_Screw, PointingAt(m_Screw, target, pointer));
            MainScene.Frames(1);
            var left = m_Screw.transform.position;
            var cover = m_Cover.transform.position;
            var baseAt = m_Base.transform.position;

            MainScene.Frames(60);
            Assert.That(Vector3.Distance(m_Screw.transform.position, left), Is.LessThan(1e-4f));

            m_Scene.Container.Resolve<IPhysicsSettings>().UseAntiGravity = false;
            MainScene.Frames(30);
            Assert.That(m_Screw.transform.position.y, Is.LessThan(left.y - 0.5f));
            Assert.That(m_Cover.transform.position.y, Is.LessThan(cover.y - 0.5f));
            Assert.That(m_Base.transform.position, Is.EqualTo(baseAt));
        }

        [Test]
        public void OnlyDynamicPartsCanBeGrabbedAndAPointerHoldsOnePartAtATime()
        {
            m_Disassembly.ToggleSimulation();
            var pointer = new Pointer();
            var events = m_Scene.Container.Resolve<IVRPointerEventSystem>();

            Assert.That(events.PointerBeginDrag(pointer, m_Base, PointingAt(m_Base, m_Base.transform.position, pointer)), Is.False);
            Assert.That(events.PointerBeginDrag(pointer, m_Cover, PointingAt(m_Cover, m_Cover.transform.position, pointer)), Is.True);
            Assert.That(events.PointerBeginDrag(pointer, m_Screw, PointingAt(m_Screw, m_Screw.transform.position, pointer)), Is.False);
        }

        [Test]
        public void ANodeIsInOneListAtATimeAndMarkingAnAncestorDropsItsMarkedDescendants()
        {
            Mark(m_Parts[0], true);
            Assert.That(m_Disassembly.GetStaticNodes(), Is.Empty);
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "base", "cover", "screw" }));

            Mark(m_Parts[0].Parent, true);
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "assembly" }));
            Assert.That(m_Parts.Select(p => p.Components.OfType<IxdedorComponent>().Any()), Is.All.False);
        }

        /// <summary>
        /// A pointer one metre behind the grab point, pointing at it along Unity's forward axis.
        /// </summary>
        private VRPointerEventData PointingAt(GameObject part, Vector3 grab, Pointer pointer)
        {
            pointer.ActualPointedGameObject = part;
            return new VRPointerEventData(null, part, grab - Vector3.forward, Quaternion.identity, Vector3.forward, 1f,
                m_Scene.ViewPortUser, pointer);
        }
    }
}
