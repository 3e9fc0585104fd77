/*
 * Turns a scene's node tree into an AutomationML instance hierarchy under a new "Scene" internal
 * element and writes the COLLADA files those elements reference. The walk is depth-first. Each
 * node first gets frame, scale and IsSelectable attributes, then a COLLADA interface if it is
 * animated or has a valid mesh or spline, then its children, and last its non-mesh components.
 * File information and a node-id-to-file map build up in fields during the walk. The files are
 * written only after the whole tree is done, into a folder named after the AML file, followed by a
 * scene file for animations. Progress for the walk fills the first quarter of the range.
 */
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Component.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.AutomationML.Writer.Collada;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
	public class InternalElementCreator
	{
		private ColladaFileNameCreator m_ColladaFileNameCreator;
		private string m_PathToAMLFile;
		private string m_PathToColladaLib;

		/// <summary>
		/// Accumulates one entry per node that got a COLLADA interface. These entries are written
		/// in one pass after the traversal.
		/// </summary>
		private List<IColladaFileInformation> m_ColladaFilesToSave;
		/// <summary>
		/// Maps node id to that node's .dae path relative to the library folder. It is read when
		/// the scene animation file is written.
		/// </summary>
		private Dictionary<string, string> m_IdPathDictionary;

	
		private Action<float> m_Progressbar;

		public InternalElementCreator()
		{
			m_IdPathDictionary = new Dictionary<string, string> ();
			m_ColladaFileNameCreator = new ColladaFileNameCreator();
			m_ColladaFilesToSave = new List<IColladaFileInformation>();
		}


		/// <summary>
		/// Must be called once per save, because the collected files, the id map and the file-name
		/// creator live in fields and keep their contents between calls.
		/// </summary>
		public void CreateIETreeAndAddItToHierarchy(InstanceHierarchyType hierarchy, IScene scene, string pathToAMLFile, Action<float> progress)
		{
            m_Progressbar = progress;

			m_PathToAMLFile = pathToAMLFile;
			m_PathToColladaLib = CreatePathToColladaLibrary(pathToAMLFile);
			Directory.CreateDirectory(m_PathToColladaLib);

			// The total counts every node at every depth. For example, 3 top-level nodes with no
			// children give 3, and after the first node the bar shows 1/3 × 0.25 ≈ 0.083.
			int allNodeCount = CountAllNodes(scene.Nodes.ToArray(), 0);
			int processedNodeCount = 0;

			var sceneElement = hierarchy.New_InternalElement("Scene", true);
			for (int i = 0; i < scene.Nodes.Count; i++)
			{
				// The returned count covers the node's processed descendants, and the increment
				// adds the node itself.
				processedNodeCount = CreateIEFromNodeAndAddItToParent(sceneElement, scene.Nodes[i], allNodeCount, processedNodeCount, progress, scene, m_PathToColladaLib);
				processedNodeCount++;
				UpdateProgressbar((float)processedNodeCount / allNodeCount);
			}

			// Emptying the folder right before writing leaves only the files collected in this
			// run; anything already in it is deleted.
			if (Directory.Exists(m_PathToColladaLib)){Directory.Delete (m_PathToColladaLib, true);}
			Directory.CreateDirectory(m_PathToColladaLib);

			ColladaFileWriter.SaveColladaFiles(m_ColladaFilesToSave, m_PathToColladaLib, progress, scene.AnimationClips);
			AddColladaScene(sceneElement, scene, m_PathToColladaLib);
		}

		private void AddColladaScene(InternalElementType sceneElement, IScene scene, string pathToColladaLib)
		{
			// A scene without animation clips gets neither a scene interface nor a scene file.
			if (!scene.AnimationClips.Any ()) return;
			ColladaInterfaceCreator.AddColladaInterfaceToInternalElement(sceneElement, CreateRelativePathToColladaFile("Scene"));
			ColladaFileWriter.SaveSceneColladaFile ("Scene", pathToColladaLib, scene, 
				str =>
				{
					string path;
					return m_IdPathDictionary.TryGetValue(str, out path) ? path : "PathNotFound";
				});
		}

		private int CountAllNodes(INode[] nodes, int startingCount)
		{
			for (int i = 0; i < nodes.Length; i++)
			{
				startingCount = CountAllNodes(nodes[i].Children.ToArray(), startingCount);
				startingCount++;
			}
			return startingCount;
		}

		/// <summary>
		/// Returns the running count after this node's subtree. For example, a node with two leaf
		/// children entered at 0 returns 2, and the caller's increment makes 3. The COLLADA
		/// interface is added before the children are visited, and the components are written after
		/// them.
		/// </summary>
		private int CreateIEFromNodeAndAddItToParent(IInternalElementContainer parent, INode node, int totalNodeCount, 
                                                      int processedNodeCount, Action<float> progress, IScene scene, string pathToColladaLib)
		{
			InternalElementType internalElement = parent.New_InternalElement(node.Name, false);			
			internalElement.ID = node.ID;
            AddFrameValues(internalElement, node);
            AddScaleAttribute(internalElement, node);
            AddIsSelectableAttribute(internalElement, node);

            AddColladaInterfaceIfNecessary(node, internalElement, scene);
			// Children of a node that has any INotSaveable component are not written.
			if (!node.Components.Any(x => x is INotSaveable)) //We don't need to Handle childelements that we cannot save
			{
				for (int i = 0; i < node.Children.Count; i++)
				{
					processedNodeCount = CreateIEFromNodeAndAddItToParent(internalElement, node.Children[i], totalNodeCount, processedNodeCount, progress, scene, pathToColladaLib);
					processedNodeCount++;
					UpdateProgressbar((float)processedNodeCount / totalNodeCount);
				}
			}

			UpdateProgressbar((float)(processedNodeCount + node.Children.Count) / totalNodeCount);
			AddComponentsToIE(node, internalElement);
			return processedNodeCount;
		}

		private void UpdateProgressbar(float progress)
		{
            // Scales traversal progress into 0–0.25 and does nothing when no callback was set.
            m_Progressbar?.Invoke(progress * 0.25f);
		}

        /// <summary>
        /// Mesh components are skipped because they go into COLLADA files. Each other component
        /// tries the attribute type writer first, then the external interface writer. An exception
        /// from Create or Write falls through to the next option, and if both fail the user is
        /// warned.
        /// </summary>
        private void AddComponentsToIE(INode node, InternalElementType internalElement)
		{
			var components = node.Components;
			foreach (var component in components)
			{
				if (component is IMeshComponent)
				{
					continue;
				}

                
                try
                {
                    var args = new AttributeTypeWriterArgs
                    {
                        InternalElementType = internalElement,
                        FileName = m_PathToAMLFile
                    };

                    var factory = new AttributeTypeWriterFactory();
                    var attributeTypeWriter = factory.Create(component);
                    attributeTypeWriter.Write(component, args);
                    continue;                
                }
                catch
                {
                    // Ignore exception at this point in this case
                }

				try
				{
					var interfaceArgs = new ExternalInterfaceWriterArgs
					{
						InternalElementType = internalElement,
						FilePath = m_PathToAMLFile
					};

					var interfaceFactory = new ExternalInterfaceWriterFactory();
					var externalInterfaceWriter = interfaceFactory.Create(component);
					externalInterfaceWriter.Write(component, interfaceArgs);
					continue;
                }
                catch
                {
                    // Ignore exception at this point in this case
                }

                SmartLog.UserWarning($"The Component {component.GetType()} will not be saved!");
			}
		}

		private static void AddFrameValues(InternalElementType internalElement, INode node)
        {
            var frameValues = FrameValueCreator.CreateFrameValues(node);
            internalElement.New_FrameAttribute(frameValues);
        }

        private static void AddScaleAttribute(InternalElementType internalElement, INode node)
        {
            AttributeType scaleAttribute = internalElement.New_Attribute("Scale");
            FillScaleAttribute(node, scaleAttribute);
        }

        private static void FillScaleAttribute(INode node, AttributeType scaleAttribute)
        {
            var localScale = node.LocalScale;
            scaleAttribute.New_Attribute("x").SetDouble(localScale.x);
            scaleAttribute.New_Attribute("y").SetDouble(localScale.y);
            scaleAttribute.New_Attribute("z").SetDouble(localScale.z);
        }

        private static void AddIsSelectableAttribute(InternalElementType internalElement, INode node)
        {
            var isSelectableAttribute = internalElement.New_Attribute("IsSelectable");
            isSelectableAttribute.Value = node.IsSelectable.ToString();
        }

        private static bool IsMeshValid(IMeshComponent meshComponent)
        {
            return meshComponent?.Mesh?.Vertices != null 
                && meshComponent.Mesh.Vertices.Count > 0;
        }

		private void AddColladaInterfaceIfNecessary(INode node, InternalElementType internalElement, IScene scene)
		{
            // A node counts as animated if any curve in any scene clip targets its ID.
            var isAnimatedByScene = scene.AnimationClips.SelectMany(s => s.Curves).Any(s => s.NodeID == node.ID);
            var splineComponents = node.Components.OfType<SplineComponent>().ToArray();
            var hasSplineData = splineComponents.Any();
            var meshComponents = node.Components.OfType<IMeshComponent>().ToArray();
            // Only the first mesh component decides validity, which requires a non-null mesh with
            // at least one vertex.
            var hasMesh = meshComponents.Length != 0 && IsMeshValid(meshComponents[0]);
		    if (isAnimatedByScene || hasMesh || hasSplineData)
		    {
		        AddColladaInterfaceAndStoreColladaInformationForFile(node, internalElement, meshComponents, splineComponents);
		    }
	    }

		private void AddColladaInterfaceAndStoreColladaInformationForFile(INode node, InternalElementType internalElement, IEnumerable<IMeshComponent> meshComponents, IEnumerable<SplineComponent> splineComponents)
		{
			// The file name comes from the shared creator, so names are unique only within one
			// instance's use.
			var colladaFileNameWithOutExtension = m_ColladaFileNameCreator.FindUnusedColladaFileName(node);

			var relativePath = CreateRelativePathToColladaFile(colladaFileNameWithOutExtension);
			ColladaInterfaceCreator.AddColladaInterfaceToInternalElement(internalElement, relativePath);
			AddColladaFileInformationToFilesToSave(meshComponents, splineComponents, colladaFileNameWithOutExtension, node.ID);

			// The scene file is written into the same library folder, so this path is relative to
			// that folder. Dictionary.Add throws if two nodes share an ID.
			m_IdPathDictionary.Add (node.ID ,  @".\" + colladaFileNameWithOutExtension + ".dae");
		}

		private string CreateRelativePathToColladaFile(string colladaFileNameWithOutExtension)
		{
			var amlFilename = Path.GetFileNameWithoutExtension(m_PathToAMLFile);
			// Relative to the AML file; for example, plant.aml and file name Robot give
			// "./plant_dae_lib/Robot.dae".
			return @"./" + amlFilename + "_dae_lib/" + colladaFileNameWithOutExtension + ".dae";
		}

		private void AddColladaFileInformationToFilesToSave(IEnumerable<IMeshComponent> meshComponents, 
            IEnumerable<SplineComponent> splineComponents, string colladaFilename, string nodeId)
		{			
            // Only the first mesh and the first spline of the node are stored; either may be null.
            var colladaFileInformation = new ColladaFileInformation
            {
                NodeId = nodeId,
                Filename = colladaFilename,
                Mesh = meshComponents.FirstOrDefault()?.Mesh,
                SplineData = splineComponents.FirstOrDefault()?.SplineData
            };

            m_ColladaFilesToSave.Add(colladaFileInformation);
		}

		/// <summary>
		/// For example, "C:/x/plant.aml" becomes "C:/x/plant_dae_lib", which must match the folder
		/// that CreateRelativePathToColladaFile points to.
		/// </summary>
		private static string CreatePathToColladaLibrary(string pathToAMLFile)
		{
			var amlFilename = Path.GetFileNameWithoutExtension(pathToAMLFile);
			return Path.GetDirectoryName(pathToAMLFile) + @"/" + amlFilename + "_dae_lib";
		}
	}
}
