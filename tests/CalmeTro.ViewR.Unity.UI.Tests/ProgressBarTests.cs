using System.Threading.Tasks;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Interactive;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The scene's UIThreadSyncedProgressBar (MainInstaller binds it) set from a worker thread, as
    /// importers and recorders report progress.
    /// </summary>
    public class ProgressBarTests : MainSceneFixture
    {
        [Test]
        public void ProgressFromAWorkerThread_AppearsOnTheNextFrame_LatestValueClamped()
        {
            var bar = m_Scene.Container.Resolve<UIThreadSyncedProgressBar>();

            Task.Run(() => { bar.IsEnabled = true; bar.Progress = 0.3f; bar.Progress = 1.7f; }).Wait();
            Assert.That(bar.gameObject.activeSelf, Is.False, "nothing changes off the main thread");

            Engine.RunFrame(0.02f);
            Assert.That(bar.gameObject.activeSelf);
            Assert.That(bar.Progress, Is.EqualTo(1f));
            Assert.That(bar.GetComponentInChildren<Image>().fillAmount, Is.EqualTo(1f));
        }

        [Test]
        public void ABarThatStartsInactive_ShowsWhenFirstEnabled()
        {
            // A copy of the scene's hidden bar starts inactive and not yet awake, as a bar placed inactive in a scene.
            ProgressBar copy = Object.Instantiate(m_Scene.Container.Resolve<UIThreadSyncedProgressBar>());

            copy.IsEnabled = true;
            Assert.That(copy.gameObject.activeSelf);
        }
    }
}
