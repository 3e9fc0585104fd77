using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;

namespace CalmeTro.ViewR.Unity.Setup.Tests
{
    public class MainSceneTests
    {
        private StringWriter m_Errors;
        private TextWriter m_StdErr;
        private MainScene m_Scene;

        [SetUp]
        public void SetUp()
        {
            string dir = TestContext.CurrentContext.TestDirectory;
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            Application.dataPath = Path.Combine(dir, "ViewR_Data");
            Engine.AddScene(1, "Main", MainScene.Build);
            m_StdErr = Console.Error;
            Console.SetError(m_Errors = new StringWriter());
            SceneManager.LoadScene(1);
            Engine.RunFrame(0.02f);
            Engine.RunFrame(0.02f);
            m_Scene = MainScene.Loaded;
        }

        [TearDown]
        public void TearDown()
        {
            Console.SetError(m_StdErr);
            Console.Error.Write(m_Errors);
        }

        [Test]
        public void Smoke()
        {
            Assert.That(m_Errors.ToString(), Is.Empty);
        }
    }
}
