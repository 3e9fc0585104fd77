/*
 * Builds a scene from an AutomationML file. The CAEX document is loaded, and the root internal
 * elements are turned recursively into nodes with transforms and unique IDs; each element and its
 * node are queued as a pair. Once the whole tree exists, the queued pairs are processed in
 * parallel to attach COLLADA geometry and custom components from attributes and external
 * interfaces, and progress is reported per pair through shared static counters. If the first
 * internal element is named Scene, its children become the roots and its COLLADA interface
 * supplies animation clips.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Aml.Engine.AmlObjects;
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.IO.AutomationML.Reader.Collada;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
	public class AMLFileReader : IAMLFileReader
	{
		readonly IExternalInterfaceReaderFactory m_componentFactory;
		readonly IScene m_Scene;
		readonly IAttributeTypeReaderFactory m_AttributeReaderFactory;
		/// <summary>
		/// Element-node pairs queued by CreateNodeFromIE in post-order, children before their
		/// parent, and consumed by the parallel component pass.
		/// </summary>
		readonly List<StorageForParallelization> m_Storages = new List<StorageForParallelization>();
		/// <summary>
		/// Holds every ID of the injected scene's nodes plus every ID assigned here, so new node
		/// IDs are checked against both.
		/// </summary>
		readonly List<string> m_ExistingNodeIDs = new List<string>();
		/// <summary>
		/// Progress state is static, so all reader instances share it; UpdateProgressbar guards it
		/// with m_ProgressbarLock because Parallel.ForEach calls it from several threads.
		/// </summary>
		static Action<float> m_Progressbar;
		static int m_CurrentProcessedStorageCount = 0;
		static int m_CurrentTotalStorageCount = 0;
		static object m_ProgressbarLock = new object();

		public AMLFileReader(IExternalInterfaceReaderFactory componentFactory, IScene scene,
			IAttributeTypeReaderFactory attributeReaderFactory)
		{
			m_componentFactory = componentFactory;
			m_Scene = scene;
			m_AttributeReaderFactory = attributeReaderFactory;
		}

		public virtual Task<IScene> LoadSceneAsync(string filePath, Action<float> progress)
		{
			// Runs the whole load on a thread-pool thread, so progress callbacks arrive off the
			// caller's thread, some of them from parallel workers.
			return Task.Run(() => Load(filePath, progress));
		}
		
		IScene Load(string filePath, Action<float> progress)
		{
			try
			{
				return LoadAMLFile(filePath, progress);
			}
			catch (Exception e)
			{
				// Logs the full exception text, then rethrows so the returned task faults with the
				// original exception.
				SmartLog.Error(e.ToString());
				throw;
			}
		}

		IScene LoadAMLFile(string filepath, Action<float> progress)
		{
			progress(0f);
			CAEXDocument amlDocument = CAEXDocument.LoadFromFile(filepath);
			// Roots come from the Scene element's children when it is present, otherwise from the
			// first instance hierarchy's top-level elements.
			bool isSceneElementPresent = TryGetScene(amlDocument, out InternalElementType sceneElement, out IEnumerable<InternalElementType> rootNodeParent);
			INode[] rootNodes = ParseRootNodes(rootNodeParent, filepath, progress);
			string name = Path.GetFileNameWithoutExtension(filepath);
			Scene scene = new Scene(name, rootNodes);
			if (isSceneElementPresent)
			{
				//Load Scene elements
				ProcessColladaScene(sceneElement, scene, filepath);
			}

			return scene;
		}

		static bool TryGetScene(CAEXDocument doc, out InternalElementType scene,
			out IEnumerable<InternalElementType> rootNodeParent)
		{
			var instanceHierarchy = doc.CAEXFile.InstanceHierarchy.FirstOrDefault();
			var sceneElement = instanceHierarchy?.InternalElement.FirstOrDefault();

			// Only the first internal element of the first instance hierarchy is checked, and its
			// name must match exactly.
			if (sceneElement?.Name == "Scene")
			{
				scene = sceneElement;
				rootNodeParent = sceneElement;
				return true;
			}

			scene = null;
			rootNodeParent = instanceHierarchy;
			return false;
		}

		INode[] ParseRootNodes(IEnumerable<InternalElementType> rootIEs,
			string filepath, Action<float> progress)
		{
			// The counter is reset before the node pass, and the total is set only after all nodes
			// are queued, so the fractions reported in UpdateProgressbar run from 1/total up to 1.
			m_Progressbar = progress;
			m_CurrentProcessedStorageCount = 0;
			// Seeds the ID list with the IDs already in the scene, so imported nodes cannot take
			// one of them.
			FindAllNodeIDsInSceneRecursive(m_Scene.Nodes.ToList());
			
			List<INode> rootNodes = new List<INode>();
			string amlDirectory = Path.GetDirectoryName(filepath);
			foreach (var rootIE in rootIEs)
			{
				var node = CreateNodeFromIE(rootIE);
				rootNodes.Add(node);
			}

			m_CurrentTotalStorageCount = m_Storages.Count;
			// Each queued pair holds its own node, so the workers add components to different
			// nodes; the order in which pairs finish is not defined.
			Parallel.ForEach(m_Storages, storage =>
			{
				AddComponentFromColladaIfPresent(storage.Type, amlDirectory, storage.Node);
				ScanForCustomComponents(storage.Type, amlDirectory, storage.Node);
				UpdateProgressbar();
			});

			return rootNodes.ToArray();
		}
		
		void FindAllNodeIDsInSceneRecursive(IList<INode> nodes)
		{
			foreach (var node in nodes)
			{
				m_ExistingNodeIDs.Add(node.ID);
				FindAllNodeIDsInSceneRecursive(node.Children);
			}
		}

		static void ProcessColladaScene(InternalElementType sceneElement, Scene scene, string filepath)
		{
			ExternalInterfaceType colladaScene = GetColladaInterfaces(sceneElement).FirstOrDefault();
			if (colladaScene == null) return;
			string fileNameOfSceneDAE = Path.Combine(Path.GetDirectoryName(filepath), colladaScene.RefURIAttribute().Value);
			scene.AddAnimationClips(ColladaFileReader.LoadSceneColladaFile(fileNameOfSceneDAE));
		}

		static void UpdateProgressbar()
		{
			lock (m_ProgressbarLock)
			{
				m_CurrentProcessedStorageCount++;
				// Example: with 12 queued pairs, the third call to finish reports 3/12 = 0.25.
				m_Progressbar?.Invoke((float)m_CurrentProcessedStorageCount / m_CurrentTotalStorageCount);
			}
		}

		INode CreateNodeFromIE(InternalElementType internalElement)
		{
			int size = internalElement.InternalElement.Count;
			List<INode> childNodes = new List<INode>();
			// Children are built first, so every descendant is queued in m_Storages before its
			// parent.
			for (int i = 0; i < size; i++)
				childNodes.Add(CreateNodeFromIE(internalElement.InternalElement[i]));
			
			string id = internalElement.ID;
			// An ID with a _guid suffix is cut back to its base. If that base is already taken,
			// the new ID is the full original ID plus another _guid suffix: A_guid1 becomes A, and
			// if A exists it becomes A_guid1_guid followed by a new GUID.
			if (id.Contains("_guid"))
				id = id.Split(new[]{"_guid"}, StringSplitOptions.None)[0];
			if (m_ExistingNodeIDs.Contains(id))
				id = internalElement.ID + "_guid" + Guid.NewGuid();
			
			m_ExistingNodeIDs.Add(id);
			var node = new Node
			{
				Name = internalElement.Name,
				ID = id,
				LocalPosition = TransformationExtractor.GetLocalPosition(internalElement),
				LocalRotation = TransformationExtractor.GetLocalRotation(internalElement),
				LocalScale = TransformationExtractor.GetLocalScale(internalElement),
				IsSelectable = GetIsSelectableValue(internalElement)
			};
			
			foreach (var childNode in childNodes)
			{
				node.Children.Add(childNode);
			}
			
			m_Storages.Add(new StorageForParallelization(internalElement, node));
			return node;
		}

		static void AddComponentFromColladaIfPresent(InternalElementType internalElement, string amlDirectory, Node node)
		{
			var external = GetColladaInterfaces(internalElement);
			if (external != null && external.Any())
			{
				// Only the first COLLADA interface becomes a component; any further ones are
				// ignored here and are also skipped by ScanForCustomComponents.
				node.Components.Add(GetFirstComponent(amlDirectory, external));
			}
		}

		static bool GetIsSelectableValue(InternalElementType internalElement)
		{
			AttributeType attribute =
				internalElement.Attribute.FirstOrDefault(attrType => attrType.Name == "IsSelectable");
			if (attribute != null && bool.TryParse(attribute.Value, out bool result))
				return result;
			// A missing or unparsable IsSelectable attribute leaves the node selectable.
			return true;
		}
		
		static IEnumerable<ExternalInterfaceType> GetColladaInterfaces(InternalElementType internalElement) =>
			internalElement.ExternalInterface.Where(IsColladaInterface);

		/// <summary>
		/// Matches any interface whose base-class path contains COLLADAInterface; these go to the
		/// COLLADA creators instead of the interface reader factory.
		/// </summary>
		static bool IsColladaInterface(ExternalInterfaceType externalInterface)
			=> !string.IsNullOrEmpty(externalInterface.RefBaseClassPath) &&
			   externalInterface.RefBaseClassPath.Contains("COLLADAInterface");

		static IComponent GetFirstComponent(string amlDirectory, IEnumerable<ExternalInterfaceType> externalColladaInterface)
		{
			ExternalInterfaceType colladaInterface = externalColladaInterface.First();
			return ColladaComponentCreator.CreateComponent(amlDirectory, colladaInterface);
		}

		void ScanForCustomComponents(InternalElementType internalElementType, string amlDirectory, INode node)
		{
			// Attributes with these names produce no component; IsSelectable has already been read
			// into the node.
			string[] colladaAttributes = {"Scale", "IsSelectable", "Frame"};
			foreach (var attributeType in internalElementType.Attribute)
			{
				if (colladaAttributes.Contains(attributeType.Name))
					continue;
				// Each attribute is read on its own: a failing factory lookup or read logs a user
				// warning, and the loop moves on to the next attribute.
				try
				{
					IAttributeTypeReader attributeTypeReader = m_AttributeReaderFactory.Create(attributeType);
					IComponent component = attributeTypeReader.Read(attributeType, amlDirectory);
					node.Components.Add(component);
				}
				catch
				{
					SmartLog.UserWarning("Failed to load " + attributeType.Name);
				}
			}

			foreach (var externalInterface in internalElementType.ExternalInterface)
			{
				if (IsColladaInterface(externalInterface))
					continue;
				try
				{
					IExternalInterfaceReader reader = m_componentFactory.Create(externalInterface);
					// Unlike the attribute readers, interface readers also receive the node.
					IComponent component = reader.Read(externalInterface, amlDirectory, node);
					node.Components.Add(component);
				}
				catch
				{
					SmartLog.UserWarning("Failed to load " + externalInterface.Name);
				}
			}
		}

		/// <summary>
		/// Pairs an element with the node built from it, so component loading can run after the
		/// whole tree exists.
		/// </summary>
		struct StorageForParallelization
		{
			public InternalElementType Type { get; set; }
			public Node Node { get; set; }

			public StorageForParallelization(InternalElementType type, Node node)
			{
				Type = type;
				Node = node;
			}
		}
	}
}
