/*
 * Round-trips a NetworkComponent through an AutomationML file. A one-node scene is saved with
 * AMLSceneSaver in a new temporary directory, and the saved text is checked for the Networking
 * attribute. The file is then read back with AMLSceneFileReader, and the IP and port are compared
 * with the values that were saved.
 */
using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.Reader;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    public class NetworkComponentAmlTests
    {
        [Test]
        public void NetworkSettingsAreSavedAsNetworkingAttributeAndReadBack()
        {
            // A GUID in the directory name keeps parallel or repeated runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), "collab-aml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string path = Path.Combine(dir, "session.aml");
                var node = new Node { Name = "Session", ID = "session" };
                node.Components.Add(new NetworkComponent { IP = "127.0.0.1", StandardPort = 47699 });
                // Wait returns false after 10 s without completion, which fails the assertion
                // instead of blocking the test run.
                Assert.That(new AMLSceneSaver().SaveSceneAsync(path, new Scene(new INode[] { node }), p => { }).Wait(10000));
                Assert.That(File.ReadAllText(path), Does.Contain("Networking"));

                var read = new AMLSceneFileReader(new AMLReaderFactory(new Application())).ReadFileAsync(path, null, p => { });
                Assert.That(read.Wait(10000));
                // Single requires exactly one node read back and exactly one NetworkComponent on
                // it.
                var network = read.Result.Nodes.Single().Components.OfType<NetworkComponent>().Single();
                Assert.That((network.IP, network.StandardPort), Is.EqualTo(("127.0.0.1", 47699)));
            }
            finally
            {
                // Recursive delete removes the directory and the saved file even when an assertion
                // fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
