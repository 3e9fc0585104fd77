using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The cut plane switched through the start view model (what the remote interface sets) is
    /// placed in front of the viewport user's head by its CutplaneSettings (1 ahead,
    /// OnAnchorPerpendicularZ: facing Unity's -x for a head looking along z) and handed to the
    /// renderers as the shader globals CutplanePosition and CutplaneNormal.
    /// </summary>
    public class CutplaneTests : MainSceneFixture
    {
        static Vector3 Global(string name)
        {
            var v = Shader.GetGlobalVector(name);
            Assert.That(v.w, Is.Zero);
            return new Vector3(v.x, v.y, v.z);
        }

        [Test]
        public void CutPlaneSetThroughStartViewModel_ReachesTheShaderGlobals_AndOffAgain()
        {
            m_Scene.UserHeads[1].transform.position = new Vector3(2, 1.6f, 0);
            var start = m_Scene.Container.Resolve<IStartViewModel>();

            start.CutPlaneActive = true;
            RunUntil(() => start.CutPlaneActive);
            Engine.RunFrame(0.02f);

            Assert.That(Vector3.Distance(Global("CutplanePosition"), new Vector3(2, 1.6f, 1)), Is.LessThan(1e-4f));
            Assert.That(Vector3.Distance(Global("CutplaneNormal"), new Vector3(-1, 0, 0)), Is.LessThan(1e-4f));

            start.CutPlaneActive = false;
            RunUntil(() => !start.CutPlaneActive);
            Assert.That(Shader.GetGlobalVector("CutplanePosition").y, Is.EqualTo(float.NegativeInfinity), "an inactive plane cuts nothing");

            start.CutPlaneActive = false;
            Frames(5);
            Assert.That(start.CutPlaneActive, Is.False, "asking for the state it has changes nothing");
        }
    }
}
