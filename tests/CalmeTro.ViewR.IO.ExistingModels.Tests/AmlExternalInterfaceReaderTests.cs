/*
 * Builds a fresh in-memory AML (CAEX) fixture before each test: one instance hierarchy holding an
 * internal element whose external interface carries an asset bundle sub path, plus a test-files
 * directory, a Unity main-thread dispatcher and an empty parent node.
 */
using System.IO;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface;
using CalmeTro.ViewR.Unity.Common;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.IO.ExistingModels.Tests
{
  [TestFixture]
  [Category("UnityTest")]
  public class AmlExternalInterfaceReaderTests
  {
    private InternalElementType m_InternalElementType;
    private AssetBundleInterfaceReader m_Reader;

    private IComponent m_Result;
    private INode m_ParentNode;

    private UnityMainThreadDispatcher m_MainthreadDispatcher;

    private string m_TestContext;

    [SetUp]
    public void SetUp()
    {
      CAEXDocument caexDocument = CAEXDocument.New_CAEXDocument();
      InstanceHierarchyType instanceHierarchyType = caexDocument.CAEXFile.New_InstanceHierarchy("ViewR Scene");
      m_InternalElementType = instanceHierarchyType.New_InternalElement("temp.amlx");

      ExternalInterfaceType externalInterface =
        m_InternalElementType.New_ExternalInterface("AssetBundleInterface");

      // The sub path is relative and uses forward slashes.
      AttributeType externalPath = externalInterface.New_Attribute("AssetBundleSubPath");
      externalPath.Value = "test_assetbundle_lib/sampleassetbundle.unity3d";

      // Climbs four levels up from the test output directory to reach the shared TestFiles folder,
      // so it depends on the build output layout.
      m_TestContext = Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..",
        "VisualStudioData", "CalmeTro.ViewR.IO.ExistingModels.Tests", "TestFiles");
      GameObject gameObject = new GameObject();
      // AddComponent needs a host GameObject, created anew in each SetUp.
      m_MainthreadDispatcher = gameObject.AddComponent<UnityMainThreadDispatcher>();
      m_ParentNode = new Node();
    }


    [TearDown]
    public void TearDown()
    {
    }
  }
}
