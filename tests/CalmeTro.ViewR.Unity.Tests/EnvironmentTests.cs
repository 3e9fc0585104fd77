/*
 * Tests environment and lighting on GameObjects built under one root, which SetUp creates and
 * TearDown destroys. Frames are run through Engine on the test thread. EnvironmentViewModel,
 * ControlLight and EnvironmentLibraryBehaviour are driven directly. Post-effect controllers get
 * their private fields set by reflection, so that switching them enables or disables an empty
 * PostEffect behaviour the test can read. The library test points Application.dataPath at a
 * temporary folder and restores it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.Unity.UI.EnvironmentLibrary;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.VR;
using NUnit.Framework;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CalmeTro.ViewR.Unity.Tests
{
    /// <summary>
    /// Environment and lighting of the main scene: the EnvironmentViewModel ServicesInstaller binds
    /// (sun, grid, ambient occlusion and bloom controllers), the light control and the environment
    /// library of StreamingAssets.
    /// </summary>
    public class EnvironmentTests
    {
        /// <summary>
        /// Has no logic; its enabled flag shows whether a controller turned its effect on.
        /// </summary>
        public class PostEffect : MonoBehaviour { }

        /// <summary>
        /// Every object the tests create hangs under this root, so destroying it cleans up all of
        /// them.
        /// </summary>
        GameObject m_Root;

        [SetUp]
        public void SetUp()
        {
            // Makes the engine work on the test's thread, so Engine.RunFrame and main-thread work
            // run here.
            Engine.UseThisThread();
            m_Root = new GameObject("Environment");
        }

        [TearDown]
        public void TearDown() => Object.DestroyImmediate(m_Root);

        /// <summary>
        /// Parenting to m_Root lets TearDown's single DestroyImmediate remove the child too.
        /// </summary>
        GameObject Child(string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(m_Root.transform);
            return go;
        }

        /// <summary>
        /// GetField looks only at ScriptControllerBase, so the field must be declared there. A
        /// missing field makes GetField return null, and SetValue then throws.
        /// </summary>
        static void Set(object target, string field, object value) =>
            typeof(ScriptControllerBase).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

        /// <summary>
        /// Gives the controller its own PostEffect to toggle and sets the given transform as its
        /// type parent. The assertions below show the camera's PostEffect following the
        /// controller's state.
        /// </summary>
        T Controller<T>(string name, Transform effects) where T : ScriptControllerBase
        {
            var controller = Child(name).AddComponent<T>();
            Set(controller, "m_monoBehaviourTypesToToggle", new MonoBehaviour[] { controller.gameObject.AddComponent<PostEffect>() });
            Set(controller, "m_typeParents", new[] { effects });
            return controller;
        }

        [Test]
        public void EnvironmentSettingsReachTheSceneLightsGridAndEffects()
        {
            var sun = Child("Sun").AddComponent<Light>();
            var lamp = Child("Lamp").AddComponent<Light>();
            var grid = Child("Grid").AddComponent<MeshRenderer>();
            var camera = Child("Camera");
            var cameraEffect = camera.AddComponent<PostEffect>();
            var ao = Controller<AmbientOcclusionController>("AO", camera.transform);
            var bloom = Controller<BloomController>("Bloom", camera.transform);
            // One frame runs the controllers' start logic.
            Engine.RunFrame(0.02f);
            Assert.That((ao.IsActive, bloom.IsActive, cameraEffect.enabled), Is.EqualTo((true, false, false)), "AO starts on, bloom off (bloom's start runs last here)");

            // Built by hand with an empty presenter array; the teleport range check below depends
            // on that.
            var environment = new EnvironmentViewModel(ao, bloom, grid, sun, new ControllerPresenter[0]);
            int sunChanges = 0;
            environment.SunChanged += (s, e) => sunChanges++;
            environment.SetSun(true);
            // SetSun(true) gives soft shadows and raises SunChanged once.
            Assert.That((sun.shadows, environment.GetSunIsActive(), sunChanges), Is.EqualTo((LightShadows.Soft, true, 1)));
            environment.SetSun(false);
            Assert.That((sun.shadows, environment.GetSunIsActive()), Is.EqualTo((LightShadows.None, false)));
            environment.SetGrid(false);
            Assert.That((grid.enabled, environment.GetGridIsActive()), Is.EqualTo((false, false)));
            environment.SetBloom(true);
            Assert.That((cameraEffect.enabled, environment.GetBloom()), Is.EqualTo((true, true)));
            environment.SetAmbientOcclusion(false);
            // Turning AO off disables the same camera PostEffect that bloom just enabled, because
            // both controllers reach it.
            Assert.That((cameraEffect.enabled, environment.GetAmbientOcclusionIsActive()), Is.EqualTo((false, false)));
            environment.SetTeleportRange(5f);
            Assert.That(environment.GetTeleportRange(), Is.EqualTo(0f), "without controllers the range is not taken");

            // The quick settings' shadow button switches every light of the scene, off first.
            var control = Child("Quick").AddComponent<ControlLight>();
            lamp.shadows = LightShadows.Soft;
            control.ToggleShadowsExecute(null);
            Assert.That((sun.shadows, lamp.shadows), Is.EqualTo((LightShadows.None, LightShadows.None)));
            // The second call restores Soft on both lights, the lamp included.
            control.ToggleShadowsExecute(null);
            Assert.That((sun.shadows, lamp.shadows), Is.EqualTo((LightShadows.Soft, LightShadows.Soft)));
        }

        /// <summary>
        /// Encodes a PNG whose rows from height / 2 upward are red and the rows below blue. For 8 ×
        /// 4, pixel indexes 0..15 (rows 0 and 1) are blue and 16..31 are red.
        /// </summary>
        static byte[] Panorama(int width, int height)
        {
            var texture = new Texture2D(width, height);
            texture.SetPixels(Enumerable.Range(0, width * height).Select(i => i / width >= height / 2 ? Color.red : Color.blue).ToArray());
            return texture.EncodeToPNG();
        }

        [Test]
        public void EnvironmentMapBecomesTheSkyboxTurnedByItsRotation()
        {
            var environment = new EnvironmentViewModel(null, null, null, null, new ControllerPresenter[0]);
            bool applied = false;
            environment.EnvironmentMapApplied += (s, e) => applied = true;

            // Returns true at once, but the skybox is only set on the next frame.
            Assert.That(environment.ApplyEnvironmentMap(Panorama(8, 4), -120f), Is.True);
            Assert.That(applied, Is.False, "applied on the main thread's next frame");
            Engine.RunFrame(0.02f);
            var sky = RenderSettings.skybox;
            // The stored rotation matches adding 90 and wrapping into 0..360: -120 + 90 = -30
            // becomes 330, and 30 + 90 gives 120 below.
            Assert.That((applied, sky.shader.name, sky.GetFloat("_Rotation"), sky.GetTexture("_Tex").width), Is.EqualTo((true, "Skybox/PanoramicBeta", 330f, 8)));
            environment.ApplyEnvironmentMap(Panorama(8, 4), 30f);
            Engine.RunFrame(0.02f);
            Assert.That(RenderSettings.skybox.GetFloat("_Rotation"), Is.EqualTo(120f));
        }

        [Test]
        public void EnvironmentLibraryTurnsPanoramasIntoCubemapsToChooseFrom()
        {
            // A unique folder name keeps runs from sharing files.
            var dataPath = Path.Combine(Path.GetTempPath(), "viewr-env-" + Guid.NewGuid().ToString("N"));
            var library = Path.Combine(dataPath, "StreamingAssets", "EnvironmentLibrary");
            Directory.CreateDirectory(library);
            // Saved so that finally can restore it, because the behaviour looks for
            // StreamingAssets under Application.dataPath.
            var oldDataPath = Application.dataPath;
            try
            {
                File.WriteAllBytes(Path.Combine(library, "hall.png"), Panorama(16, 8));
                // A non-image file in the library, which must not yield a cubemap.
                File.WriteAllBytes(Path.Combine(library, "notes.txt"), new byte[1]);
                Application.dataPath = dataPath;
                var initial = new Material(Shader.Find("Skybox/Cubemap"));
                RenderSettings.skybox = initial;

                var behaviour = Child("EnvironmentLibrary").AddComponent<EnvironmentLibraryBehaviour>();
                // Only hall.png becomes a cubemap, 512 wide whatever the 16 × 8 source size.
                Assert.That(behaviour.Library.CubeMaps.Select(c => c.width), Is.EqualTo(new[] { 512 }));

                behaviour.EnvironmentNo = 0;
                Assert.That((RenderSettings.skybox.name, RenderSettings.skybox.GetTexture("_Tex")), Is.EqualTo(("Custom Environment", (Texture)behaviour.Library.CubeMaps[0])));
                behaviour.EnvironmentNo = 3;
                Assert.That(RenderSettings.skybox.name, Is.EqualTo("Custom Environment"), "a number past the library changes nothing");
                // -1 puts back the skybox that was set before the behaviour was created.
                behaviour.EnvironmentNo = -1;
                Assert.That(RenderSettings.skybox, Is.SameAs(initial));
            }
            finally
            {
                Application.dataPath = oldDataPath;
                // The recursive delete also removes the files written above.
                Directory.Delete(dataPath, true);
            }
        }
    }
}
