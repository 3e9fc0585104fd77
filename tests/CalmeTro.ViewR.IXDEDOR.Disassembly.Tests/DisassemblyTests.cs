using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using NUnit.Framework;
using UnityEngine;
using UnityHost;
using Zenject;
using Mesh = CalmeTro.ViewR.Data.Geometry.Mesh;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Tests
{
    /// <summary>
    /// The disassembly in ViewR's main scene as the Unity example builds it (MainScene). The
    /// scene's LicenseInstallerMain refuses (there is no licence here), so the tests begin behind
    /// its check: as the scene loads, they install the scene's own AGXInstaller into its container
    /// where LicenseInstallerMain installs it when the licence holds "Algoryx(IXDEDOR)".
    /// </summary>
    public class DisassemblyTests : MainSceneFixture
    {
        private IDisassemblyViewModel m_Disassembly;
        private ViewRUser m_ViewPortUser;
        private INode[] m_Parts;
        private GameObject m_Base, m_Cover, m_Screw;
        private VRPointer m_Pointer;

        /// <summary>What LicenseInstallerMain does behind its licence check.</summary>
        private class BehindTheLicenceCheck : MonoInstaller
        {
            [Inject]
            public IAGXInstaller IxdedorInstaller { get; set; }

            public override void InstallBindings()
            {
                // This is the same call LicenseInstallerMain makes when the licence holds the
                // module, into the scene's own container.
                IxdedorInstaller.InstallIXDEDOR(Container);
            }
        }

        [OneTimeSetUp]
        public void RegisterMainSceneBehindTheLicenceCheck()
        {
            Engine.AddScene(1, "Main", () =>
            {
                MainScene.Build();
                var scene = MainScene.Loaded;
                var installers = scene.Context.Installers.ToList();
                // The installer is inserted directly after the licence installer, so bindings run
                // in the order a licensed start would give.
                installers.Insert(installers.IndexOf(scene.LicenseInstaller) + 1, scene.LicenseInstaller.gameObject.AddComponent<BehindTheLicenceCheck>());
                scene.Context.Installers = installers;
            });
        }

        /// <summary>
        /// An assembly of three parts loaded, the base marked static, cover and screw dynamic.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            // CommandManager is static; clearing it keeps undo limited to the current test's
            // commands.
            CommandManager.ClearUndoHistory();
            m_Disassembly = Container.Resolve<IDisassemblyViewModel>();
            m_ViewPortUser = Container.ResolveId<ViewRUser>("ViewPortUser");
            // Index 1 is the HMD user's right controller, the one PointingAt aims from.
            m_Pointer = m_Scene.HmdControllers[1].GetComponent<VRPointer>();

            m_Parts = Load("base", "cover", "screw");
            Mark(m_Parts[0], false);
            Mark(m_Parts[1], true);
            Mark(m_Parts[2], true);
            m_Base = View("base").gameObject;
            m_Cover = View("cover").gameObject;
            m_Screw = View("screw").gameObject;
        }

        /// <summary>
        /// Adds a loaded assembly to the active scene: a node with one child per part, each with a
        /// small box mesh, the parts one metre apart along the model's x.
        /// </summary>
        private INode[] Load(params string[] parts)
        {
            var assembly = new Node { Name = "assembly" };
            // Part i sits i metres along x. Each node gets its parent set and is also added to the
            // parent's children.
            var nodes = parts.Select((name, i) => new Node { Name = name, LocalPosition = new Data.Geometry.Vector3(i, 0, 0), Parent = assembly }).ToArray();
            foreach (var node in nodes)
            {
                var box = new Mesh();
                for (var i = 0; i < 8; ++i)
                {
                    // Bits 0, 1 and 2 of i choose ±0.1 on x, y and z, giving a 0.2 m cube around
                    // the node. For example, i = 5 gives (0.1, -0.1, 0.1).
                    box.Vertices.Add(new Data.Geometry.Vector3((i & 1) * 0.2f - 0.1f, (i >> 1 & 1) * 0.2f - 0.1f, (i >> 2 & 1) * 0.2f - 0.1f));
                    box.Normals.Add(new Data.Geometry.Vector3(0, 0, 1));
                }
                // Twelve triangles, two per cube face.
                box.Triangles.Add(new List<uint> { 0, 1, 2, 1, 3, 2, 4, 6, 5, 5, 6, 7, 0, 4, 1, 1, 4, 5, 2, 3, 6, 3, 7, 6 });
                node.Components.Add(new MeshComponent(box));
                assembly.Children.Add(node);
            }
            Container.Resolve<IApplication>().GetActiveScene().AddNode(assembly);
            // Two frames let the node views appear before the tests look them up by name.
            Frames(2);
            return nodes;
        }

        private void Mark(INode node, bool dynamic)
        {
            // Lists are changed through the selection, so the part's view model is selected first.
            m_ViewPortUser.Selector.Select(View(node.Name).NodeViewModel);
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
        public void TheSceneRefusedTheLicenceAndTheDisassemblyBehindItsCheckReportsItUnlicensed()
        {
            Assert.That(Container.Resolve<ILicenseManager>().Modules, Has.No.Member("Algoryx(IXDEDOR)"));
            // The module is installed, yet the licence lacks it, so the disassembly still reports
            // itself unlicensed.
            Assert.That(m_Disassembly.GetLicenseStatus(), Is.False);
        }

        [Test]
        public void StartingTheSimulationMakesTheDynamicPartsBodiesAndGivesEveryPartAGeometry()
        {
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "cover", "screw" }));
            Assert.That(m_Disassembly.GetStaticNodes().Values, Is.EquivalentTo(new[] { "base" }));
            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);

            m_Disassembly.ToggleSimulation();
            // One frame lets the simulation add its components.
            Frames(1);

            foreach (var part in new[] { m_Cover, m_Screw })
            {
                Assert.That(part.GetComponent<IIxdedorRigidbody>(), Is.SameAs(BodyOf(part)));
                Assert.That(BodyOf(part).Mass, Is.EqualTo(1f));
                Assert.That(BodyOf(part).MotionControl, Is.EqualTo(MotionControl.Dynamic));
                Assert.That(part.GetComponent<IxdedorAntiGravity>(), Is.Not.Null);
            }
            Assert.That(new[] { m_Base, m_Cover, m_Screw }.Select(p => p.GetComponent<IIxdedorMesh>()?.IsEnabled), Is.All.True);
            // Static parts get a geometry but no rigid body.
            Assert.That(m_Base.GetComponent<IIxdedorRigidbody>(), Is.Null);

            m_Disassembly.ToggleSimulation();
            Frames(1);

            // Stopping the simulation removes every geometry and body again.
            Assert.That(new[] { m_Base, m_Cover, m_Screw }.Select(p => p.GetComponent<IIxdedorMesh>()), Is.All.Null);
            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);
        }

        [Test]
        public void ADraggedPartFollowsThePointerAndItsMoveIsUndoneAsOne()
        {
            m_Disassembly.ToggleSimulation();
            Frames(1);
            var others = new[] { m_Base, m_Screw }.Select(p => p.transform.position).ToArray();
            var start = m_Cover.transform.position;
            var startModel = m_Parts[1].LocalPosition;
            var target = start + new Vector3(0f, 0.5f, 0.3f);

            var events = Container.Resolve<IVRPointerEventSystem>();
            // BeginDrag returns true only when the part is taken.
            Assert.That(events.PointerBeginDrag(m_Pointer, m_Cover, PointingAt(m_Cover, start)), Is.True);
            events.PointerDrag(m_Pointer, m_Cover, PointingAt(m_Cover, target));
            // Sixty frames let the held part settle on its joint.
            Frames(60);

            // The held part hangs below the pointer by its weight over the joint's stiffness (2 cm).
            var held = m_Cover.transform.position;
            // The 3 cm tolerance covers the 2 cm sag.
            Assert.That(Vector3.Distance(held, target), Is.LessThan(0.03f));
            Assert.That(new[] { m_Base, m_Screw }.Select((p, i) => Vector3.Distance(p.transform.position, others[i])), Is.All.LessThan(1e-4f));

            events.PointerEndDrag(m_Pointer, m_Cover, PointingAt(m_Cover, target));
            Frames(2);
            Assert.That(Vector3.Distance(m_Cover.transform.position, held), Is.LessThan(1e-3f));
            // The release writes the move back to the model node. The target lies √(0.5² + 0.3²) ≈
            // 0.58 m away.
            Assert.That((m_Parts[1].LocalPosition - startModel).Magnitude(), Is.GreaterThan(0.5f));

            // A single undo returns the whole drag, not one step per frame.
            CommandManager.UndoLastCommand();
            // Ten frames let the simulation take the restored position.
            Frames(10);

            Assert.That(Vector3.Distance(m_Cover.transform.position, start), Is.LessThan(1e-4f));
            Assert.That((m_Parts[1].LocalPosition - startModel).Magnitude(), Is.LessThan(1e-4f));
        }

        [Test]
        public void WithAntiGravityAReleasedPartStaysWhereItWasLeftWithoutItPartsFall()
        {
            m_Disassembly.ToggleSimulation();
            var events = Container.Resolve<IVRPointerEventSystem>();
            var target = m_Screw.transform.position + new Vector3(0.4f, 0.4f, 0f);
            events.PointerBeginDrag(m_Pointer, m_Screw, PointingAt(m_Screw, m_Screw.transform.position));
            events.PointerDrag(m_Pointer, m_Screw, PointingAt(m_Screw, target));
            Frames(60);
            events.PointerEndDrag(m_Pointer, m_Screw, PointingAt(m_Screw, target));
            Frames(1);
            var left = m_Screw.transform.position;
            var cover = m_Cover.transform.position;
            var baseAt = m_Base.transform.position;

            Frames(60);
            Assert.That(Vector3.Distance(m_Screw.transform.position, left), Is.LessThan(1e-4f));

            // Without anti-gravity the dynamic parts drop more than 0.5 m in 30 frames, while the
            // static base does not move at all.
            Container.Resolve<IPhysicsSettings>().UseAntiGravity = false;
            Frames(30);
            Assert.That(m_Screw.transform.position.y, Is.LessThan(left.y - 0.5f));
            Assert.That(m_Cover.transform.position.y, Is.LessThan(cover.y - 0.5f));
            Assert.That(m_Base.transform.position, Is.EqualTo(baseAt));
        }

        [Test]
        public void OnlyDynamicPartsCanBeGrabbedAndAPointerHoldsOnePartAtATime()
        {
            m_Disassembly.ToggleSimulation();
            var events = Container.Resolve<IVRPointerEventSystem>();

            Assert.That(events.PointerBeginDrag(m_Pointer, m_Base, PointingAt(m_Base, m_Base.transform.position)), Is.False);
            Assert.That(events.PointerBeginDrag(m_Pointer, m_Cover, PointingAt(m_Cover, m_Cover.transform.position)), Is.True);
            // The cover is still held, as no drag was ended, so a second grab with the same
            // pointer is refused.
            Assert.That(events.PointerBeginDrag(m_Pointer, m_Screw, PointingAt(m_Screw, m_Screw.transform.position)), Is.False);
        }

        [Test]
        public void APartTakenOutOfTheDynamicListWhileSimulatingStaysOutWhenHiddenAndShown()
        {
            m_Disassembly.ToggleSimulation();
            Frames(1);
            m_Disassembly.RemoveNodeFromDynamicNodes(m_Disassembly.GetDynamicNodes().First(e => e.Value == "cover").Key);
            Frames(1);
            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);

            var cover = View("cover").NodeViewModel.Transform;
            // Hiding and showing must not bring back the body or geometry of a part no longer in
            // the dynamic list.
            cover.IsVisible = false;
            cover.IsVisible = true;
            Frames(1);

            Assert.That(m_Cover.GetComponent<IIxdedorRigidbody>(), Is.Null);
            Assert.That(m_Cover.GetComponent<IIxdedorMesh>(), Is.Null);
        }

        [Test]
        public void ANodeIsInOneListAtATimeAndMarkingAnAncestorDropsItsMarkedDescendants()
        {
            // Marking the base dynamic moves it out of the static list, leaving that list empty.
            Mark(m_Parts[0], true);
            Assert.That(m_Disassembly.GetStaticNodes(), Is.Empty);
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "base", "cover", "screw" }));

            // Marking the parent replaces its marked children in the list, and no part keeps an
            // IxdedorComponent.
            Mark(m_Parts[0].Parent, true);
            Assert.That(m_Disassembly.GetDynamicNodes().Values, Is.EquivalentTo(new[] { "assembly" }));
            Assert.That(m_Parts.Select(p => p.Components.OfType<IxdedorComponent>().Any()), Is.All.False);
        }

        /// <summary>
        /// The HMD user's right controller ray one metre behind the grab point, pointing at it along
        /// Unity's forward axis.
        /// </summary>
        private VRPointerEventData PointingAt(GameObject part, Vector3 grab)
        {
            // The ray starts one metre before the grab point along forward, with distance 1.
            return new VRPointerEventData(null, part, grab - Vector3.forward, Quaternion.identity, Vector3.forward, 1f,
                m_ViewPortUser, m_Pointer);
        }
    }
}
