/*
 * Tests the main scene as a whole through its DI container. It checks that installers bind and key
 * interfaces resolve, that an imported model reaches the scene view and hierarchy panel, and that
 * environment settings and a hotkey act on scene objects. It also checks that each user role gets
 * its own configuration and that the licence installer refuses without a licence. Each test starts
 * from the scene the base fixture has just loaded, with console errors captured in Errors. Objects
 * are reached through MainScene's fields and Container.Resolve, and keys a test presses are
 * released in ReleaseKeys.
 */
using System.IO;
using System.Linq;
using CalmeTro.IndependentViewport;
using CalmeTro.NetworkServices.Executors;
using CalmeTro.ViewR.Collaboration;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Input;
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.Review;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.Unity.Scene.Landing;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.UI.Window;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.ViewModel.Components;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.XR;
using Key = CalmeTro.BaseEngine.Interfaces.InputGesture.KeyCode;

namespace CalmeTro.ViewR.Unity.Setup.Tests
{
    /// <summary>
    /// ViewR's main scene (build index 1) as the Unity example builds it (MainScene), loaded
    /// directly: it is reached only with a valid licence, which there is none of here. Its files are
    /// the example's StreamingAssets/Config and Config/Devices.
    /// </summary>
    public class MainSceneTests : MainSceneFixture
    {
        [TearDown]
        public void ReleaseKeys()
        {
            // Covers every key a test here presses, so a failed test does not leave one held.
            foreach (var key in new[] { KeyCode.C, KeyCode.Escape }) Input.SetKey(key, false);
        }

        [Test]
        public void EveryInstallerBinds_AndTheKeyInterfacesResolve()
        {
            // Errors holds everything written to the error console while the scene loaded, so
            // exceptions raised during injection show here.
            Assert.That(Errors.ToString(), Is.Empty, "the scene wakes up without errors (NonLazy bindings and injection)");
            // Zenject's Resolve throws for a missing binding, so building this array checks every
            // binding; the next assertion catches bindings that yield null.
            var resolved = new object[]
            {
                Container.Resolve<IMainViewModel>(), Container.Resolve<IImportViewModel>(), Container.Resolve<ISaveViewModel>(),
                Container.Resolve<IStartViewModel>(), Container.Resolve<IEnvironmentViewModel>(), Container.Resolve<ICollaborationFactory>(),
                Container.Resolve<IThumbnailRecorder>(), Container.Resolve<IDrawingModel>(), Container.Resolve<INodeViewBuilderFactory>(),
                Container.Resolve<IComponentViewFactory>(), Container.Resolve<IComponentViewModelFactory>(), Container.Resolve<ICommandInvoker>(),
                Container.Resolve<ViewRUsers>(), Container.Resolve<HmdConfig>(), Container.Resolve<SceneView>()
            };
            Assert.That(resolved, Has.None.Null);
            Assert.That(Container.Resolve<ApplicationType>(), Is.EqualTo(ApplicationType.DeviceDependentVR), "from the config bundle's CoreData");
            // The importer picked for a .ply name must be the scene's own component instance.
            Assert.That(Container.Resolve<ImporterFactory>().Make("cloud.ply"), Is.SameAs(UnityEngine.Object.FindObjectOfType<PlyPointCloudImporter>()),
                "the scene's point cloud importer woke before the SceneContext");
            // A superset check, so further executors may be registered too.
            Assert.That(Container.ResolveAll<INetworkServiceExecutor>().Select(e => e.GetType().Name),
                Is.SupersetOf(new[] { "StartServiceExecutor", "ImportServiceExecutor", "SaveSceneServiceExecutor", "EnvironmentServiceExecutor", "CollaborationServiceExecutor" }));

            // The viewport user's GameObjectContext: its controller reaches the main view model, its
            // activator the HMD head.
            var viewport = m_Scene.Viewport.Container.Resolve<IIndependentViewportController>();
            // The viewport starts inactive, so one toggle through the main view model's command
            // makes it active.
            m_Scene.MainViewModel.ToggleIndependentViewportCommand.Execute(null);
            Assert.That(viewport.IsActive, "the main view model's command switched the user installer's viewport");
            Assert.That(m_Scene.UserHeads[0].GetComponent<MovementBasedCameraActivator>(), Is.Not.Null);
        }

        [Test]
        public void ImportedModel_AppearsInSceneViewAndInTheHierarchy_SelectedThroughTheViewportUser()
        {
            // Setting ImportFilePath starts the import of the test data file.
            Container.Resolve<IImportViewModel>().ImportFilePath = Path.Combine(Dir, "Data", "assembly.dae");
            // Waits for both part views and a single top-level row in the hierarchy panel.
            RunUntil(() => Views().Count(v => v.NodeViewModel.Name == "Left" || v.NodeViewModel.Name == "Right") == 2
                           && m_Scene.HierarchyContent.transform.childCount == 1);

            var right = Views().Single(v => v.NodeViewModel.Name == "Right");
            // Right's parent view belongs to the Assembly node, following the file's structure.
            Assert.That(right.transform.parent.GetComponent<NodeView>().NodeViewModel.Name, Is.EqualTo("Assembly"));
            // The part's mesh has three vertices, as in the file.
            Assert.That(right.GetComponent<MeshFilter>().sharedMesh.vertexCount, Is.EqualTo(3));
            Assert.That(right.GetComponent<MeshRenderer>().sharedMaterial.color, Is.EqualTo(new Color(1, 1, 0, 1)), "the file's Yellow");

            // The hierarchy panel: the file, its assembly and the two parts.
            var file = m_Scene.HierarchyContent.transform.GetChild(0).GetComponent<HierarchyViewLayer>();
            // Rows start closed, so the file row and then the assembly row are opened to reach the
            // parts.
            file.Open(false);
            var assembly = Layers(file).Single();
            assembly.Open(false);
            Assert.That(Layers(assembly).Select(l => l.Text), Is.EqualTo(new[] { "Left", "Right" }));

            // A click on a row selects the node for the viewport user (ViewRUsersInstallerBuilder).
            var left = Layers(assembly)[0];
            left.GetComponentInChildren<HierarchyViewLayerText>().OnPointerClick(new PointerEventData(EventSystem.current));
            // The selection lands on the viewport user's selector, the user the panel is wired to.
            Assert.That(Container.Resolve<ViewRUsers>().ViewPortUser.Selector.ActiveItem, Is.SameAs(left.NodeViewModel));
            Assert.That(left.IsSelected && assembly.HasSelectedChild);
        }

        /// <summary>
        /// Collects row components among a row's direct children, skipping children without one.
        /// </summary>
        private static HierarchyViewLayer[] Layers(HierarchyViewLayer parent) =>
            Enumerable.Range(0, parent.transform.childCount).Select(i => parent.transform.GetChild(i).GetComponent<HierarchyViewLayer>()).Where(l => l != null).ToArray();

        [Test]
        public void EnvironmentSetting_ReachesTheScenesSunAndGrid()
        {
            var environment = Container.Resolve<IEnvironmentViewModel>();

            environment.SetSun(false);
            environment.SetGrid(false);
            // Sun off removes shadows, and grid off disables the grid component.
            Assert.That((m_Scene.Sun.shadows, m_Scene.Grid.enabled), Is.EqualTo((LightShadows.None, false)));
            environment.SetSun(true);
            // Turning the sun back on restores soft shadows.
            Assert.That(m_Scene.Sun.shadows, Is.EqualTo(LightShadows.Soft));
        }

        [Test]
        public void Hotkey_RunsTheMainViewModelsCutplaneCommand_ForTheViewportUser()
        {
            // The bootstrapper has set up the scene's application manager; a key bound to the main
            // view model's command, as the UI configuration binds its commands.
            ApplicationManager.Instance.AddInputBinding(new InputBinding
            {
                Command = m_Scene.MainViewModel.ToggleCutplaneCommand,
                CommandParameter = m_Scene.MainViewModel,
                InputGesture = new CalmeTro.BaseEngine.Interfaces.InputGesture(Key.C, new Key[0])
            });
            // UserHeads[1] is the viewport user's head, by the role order the user-config test
            // checks.
            var head = m_Scene.UserHeads[1].transform;
            head.position = new Vector3(0, 1.5f, 0);

            // C held for two frames lets the input binding fire the cut plane command during scene
            // updates.
            Input.SetKey(KeyCode.C, true);
            Frames(2);

            Assert.That(Errors.ToString(), Is.Empty);
            Assert.That(m_Scene.Cutplane.CutplaneIsActive);
            // Within 1e-4 of 1, the distance the viewport user's offset puts the cut plane from
            // the head.
            Assert.That(Vector3.Distance(m_Scene.Cutplane.transform.position, head.position), Is.EqualTo(1f).Within(1e-4f),
                "placed by the viewport user's cut plane offset (UsersDataConfig)");
        }

        [Test]
        public void EachUserRole_GetsItsOwnConfiguration()
        {
            var users = Container.Resolve<ViewRUsers>();
            // The order HMD, viewport, powerwall matches the order of the scene's UserParents and
            // UserHeads arrays.
            var byRole = new[] { users.HmdUser, users.ViewPortUser, users.PowerwallUser };

            Assert.That(byRole.Select(u => u.gameObject), Is.EqualTo(m_Scene.UserParents));
            Assert.That(byRole.Select(u => u.UserHead), Is.EqualTo(m_Scene.UserHeads));
            Assert.That(byRole.Select(u => u.UserData.Username), Is.EqualTo(new[] { "HMD", "Viewport", "Powerwall" }));
            // Gizmo distances per role: 0.5, 2 and 3.
            Assert.That(byRole.Select(u => ((UserData)u.UserData).GizmoData.DistanceToUser), Is.EqualTo(new[] { 0.5f, 2f, 3f }));
            Assert.That(byRole.Select(u => u.CutplaneSettings.Direction),
                Is.EqualTo(new[] { CutplaneDirection.OnAnchorPerpendicularX, CutplaneDirection.OnAnchorPerpendicularZ, CutplaneDirection.OnAnchorCollinear }));
            Assert.That(byRole.Select(u => u.DefaultState),
                Is.EqualTo(new[] { DefaultLocomotionState.TeleportationState, DefaultLocomotionState.HoverState, DefaultLocomotionState.Touchpad }));
            // Only the viewport user may select several items at once.
            Assert.That(byRole.Select(u => ((Selector)u.Selector).MultiSelectEnabled), Is.EqualTo(new[] { false, true, false }));
            Assert.That(Container.Resolve<ISelectionData>().SelectorColors.SelectionColor, Is.EqualTo(new ViewR.Data.Geometry.Color(1, 0.6f, 0)),
                "SelectorColorsConfig.json");
            // The hierarchy panel is wired to the viewport user.
            Assert.That(m_Scene.HierarchyContent.GetComponentInParent<HierarchyView>().User, Is.SameAs(users.ViewPortUser));

            // The headset's device config: the Config/Devices file closest to the headset's model.
            XRDevice.model = "Vive MV";
            // HmdConfig is resolved again after each model change, so the assertion sees the
            // device file matched for the current model.
            Assert.That(Container.Resolve<HmdConfig>().RayOffsetTranslation, Is.EqualTo(new Vector3(0, -0.01f, 0.05f)));
            XRDevice.model = "Oculus Rift CV1";
            Assert.That(Container.Resolve<HmdConfig>().SupportsTrackables, Is.False);
            // Resets the device model so later tests are unaffected.
            XRDevice.model = "";
        }

        [Test]
        public void LicenceInstallerOfTheMainScene_Refuses_AndInstallsNoDisassembly()
        {
            var licence = Container.Resolve<ILicenseManager>();

            // Any status other than Valid passes.
            Assert.That(licence.ValidateLicense(), Is.Not.EqualTo(LicenseStatus.Valid));
            // Modules may be null, which is treated here as an empty list.
            Assert.That(licence.Modules ?? new string[0], Has.No.Member("Algoryx(IXDEDOR)"));
            // TryResolve returns null for an unbound type, so no disassembly view model is
            // installed.
            Assert.That(Container.TryResolve<IDisassemblyViewModel>(), Is.Null);
            // Without the module no disassembly network executor is registered either.
            Assert.That(Container.ResolveAll<INetworkServiceExecutor>().Select(e => e.GetType().Name), Has.No.Member("DisassemblyServiceExecutor"));
        }
    }
}
