using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// Fit viewport (the start view model's, as the remote interface calls it) moves the viewport
    /// user, not the scene. assembly.dae spans x -1..2, y 0..1, z 0..2 (Unity: x -1..2, y 0..2,
    /// z 0..1), centre (0.5, 1, 0.5); its largest size 3 × 0.75 over sin(30°) gives 4.5.
    /// </summary>
    public class FocusTests : MainSceneFixture
    {
        [Test]
        public void FitViewport_PutsTheWholeSceneAheadOfTheViewportCamera_AtTheDistanceItsSizeNeeds()
        {
            ImportSaveTests.ImportAssembly(m_Scene);
            var camera = m_Scene.UserHeads[1].GetComponent<Camera>();
            camera.fieldOfView = 60;
            m_Scene.UserHeads[1].transform.localPosition = new Vector3(0, 1.7f, 0);

            m_Scene.Container.Resolve<IStartViewModel>().FitViewport();
            Engine.RunFrame(0.02f);

            Assert.That(Vector3.Distance(camera.transform.position, new Vector3(0.5f, 1, 0.5f) - 4.5f * camera.transform.forward), Is.LessThan(1e-4f));
        }
    }
}
