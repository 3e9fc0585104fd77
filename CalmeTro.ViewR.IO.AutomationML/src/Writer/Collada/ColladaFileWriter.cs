/*
 * Writes meshes, splines and animation clips as COLLADA 1.5.0 XML documents built with LINQ to
 * XML. SaveColladaFiles first writes one shared image library if any mesh has a textured material.
 * It then builds and saves one .dae per file information in parallel, reporting progress through
 * static counters. Each document starts from CreateDocumentBase (root plus asset) and gets its
 * content from CreateLibraries, which chains effect, geometry, material, visual scene, animation
 * and optional spline libraries. Mesh sources use fixed ids (position, normals, texcoords,
 * vertices) that the triangles elements reference by fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Geometry.Helper;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	/// <summary>
	///     Provides static methods for writing <see cref="FileInfo" />s containing <see cref="Mesh" />es
	///     and <see cref="SplineData" />s in the COLLADA file format.
	/// </summary>
	public static class ColladaFileWriter
	{
		/// <summary>
		/// The progress callback, processed count and total are static, so every call shares them,
		/// and the parallel workers in SaveColladaFiles update them through UpdateProgressbar.
		/// </summary>
		private static Action<float> m_Progressbar;
		private static int m_CurrentProcessedFileCount;
		private static int m_CurrentMeshFileInfosCount;

		/// <summary>
		/// Supplies the vendor, homepage, name and version written into each asset's contributor
		/// element.
		/// </summary>
		private static readonly ApplicationInfoData m_ApplicationInfoData = new ApplicationInfoData();

		/// <summary>
		///     Saves all <see cref="FileInfo" />s as collada files (.dae) in the given directory.
		///     File name for each <see cref="FileInfo" /> is set to the Filename attribute of the file info.
		/// </summary>
		/// <param name="colladaFileInformation">The file informations which are to be exported as COLLADA files to the specified directory.</param>
		/// <param name="directoryPath">The directoryPath in which the collada files should be stored.</param>
		public static void SaveColladaFiles(IEnumerable<IColladaFileInformation> colladaFileInformation, string directoryPath, Action<float> progress, IEnumerable<AnimationClip> animationClips)
		{
			m_Progressbar = progress;
			m_CurrentMeshFileInfosCount = 0;
			m_CurrentProcessedFileCount = 0;
			var infosToExport = colladaFileInformation.ToArray();
			// An empty input returns without ever invoking the progress callback, which also keeps
			// the total used as a divisor above zero.
			if (infosToExport.Length == 0)
				return;

			// Without textured materials the map stays empty; otherwise it maps each image to its
			// fragment reference in the written ImageLibrary.dae.
			var imageLibrary = new Dictionary<Image, string>();
			// A lazy query, enumerated once by Any and again by the image library creator; null
			// meshes are tolerated by MeshHasMaterialWithTexture.
			var meshes = infosToExport.Select(info => info.Mesh);
			var anyMeshWithTexture = meshes.Any(MeshHasMaterialWithTexture);
			if (anyMeshWithTexture)
			{
				imageLibrary = ImageLibraryCreator.CreateImageLibraryFileInDirectory(directoryPath, meshes);
			}

			m_CurrentMeshFileInfosCount = infosToExport.Count();

			// Each file information is written on a thread pool thread; all workers only read the
			// same imageLibrary and animationClips and build their documents independently.
			Parallel.ForEach(infosToExport, fileInfo =>
			{
				var path = CreatePathForColladaFile(fileInfo.Filename, directoryPath);
				SaveColladaFile(fileInfo.NodeId, path, fileInfo.Mesh, fileInfo.SplineData, imageLibrary, animationClips);
				UpdateProgressbar();
			});
			// Reached only after every file has been written, so 1.0 is the last value reported.
			m_Progressbar?.Invoke(1.0f);
		}

		/// <summary>
		/// Writes fileName.dae holding only the COLLADA root, its asset and the animation clip
		/// library built from the scene's clips through evaluator; no scene element is added.
		/// </summary>
		public static void SaveSceneColladaFile(string fileName, string directoryPath, IScene scene, AnimationClipLibraryCreator.PathEvaluator evaluator)
		{
			var path = CreatePathForColladaFile(fileName, directoryPath);

			var document = CreateDocumentBase();
			var root = document.Elements().First();

			root.Add(AnimationClipLibraryCreator.CreateLibrary(scene.AnimationClips, evaluator));

			document.Save(path);
		}

		private static void UpdateProgressbar()
		{
			// Interlocked keeps increments from concurrent workers from being lost.
			Interlocked.Increment(ref m_CurrentProcessedFileCount);
			// The processed fraction is mapped into 0.25..1.0; with 4 files, after the second the
			// callback gets 0.25 + 2/4 * 0.75 = 0.625.
			m_Progressbar?.Invoke(0.25f + ((float)m_CurrentProcessedFileCount / m_CurrentMeshFileInfosCount * (1.0f - 0.25f)));
		}

		private static void SaveColladaFile(string fileInfoNodeId,
											string filePath,
											Mesh mesh,
											SplineData splineData,
											Dictionary<Image, string> imageLibrary,
											IEnumerable<AnimationClip> clips)
		{
			var document = CreateDocument(fileInfoNodeId, mesh, splineData, imageLibrary, clips);
			document.Save(filePath);
		}

		/// <summary>
		/// Joins with a forward slash and appends .dae, e.g. directory out and name part give
		/// out/part.dae.
		/// </summary>
		private static string CreatePathForColladaFile(string colladaFileName, string colladaLibraryPath)
		{
			return colladaLibraryPath + "/" + colladaFileName + ".dae";
		}

		/// <summary>
		/// Callers add libraries and the scene to this root afterwards, through
		/// document.Elements().First().
		/// </summary>
		private static XDocument CreateDocumentBase()
		{
			var colladaElement =
				new XElement(ColladaMetaInformations.ColladaNamespace + "COLLADA",
				new XAttribute("version", "1.5.0"));
			colladaElement.Add(CreateAssetElement());

			return new XDocument(colladaElement);
		}

		private static XDocument CreateDocument(string fileInfoNodeId, Mesh mesh, SplineData splineData, Dictionary<Image, string> imageLibrary, IEnumerable<AnimationClip> clips)
		{
			var document = CreateDocumentBase();
			var root = document.Elements().First();

			// The libraries are a lazy Concat chain; adding them here enumerates it and runs each
			// creator.
			root.Add(CreateLibraries(fileInfoNodeId, mesh, splineData, imageLibrary, clips));

			// The scene element refers to #defaultScene and is added only for files with a mesh;
			// spline-only files get libraries alone.
			if (mesh != null)
				root.Add(CreateSceneElement());

			return document;
		}

		private static XElement CreateSceneElement()
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "scene", new XElement(ColladaMetaInformations.ColladaNamespace + "instance_visual_scene", new XAttribute("url", "#defaultScene")));
		}

		private static XElement CreateAssetElement()
		{
			// The sortable s format carries no time zone suffix although the value is UTC; created
			// and modified share this timestamp, Z is the up axis and one unit is one meter.
			var now = DateTime.UtcNow.ToString("s");
			var asset =
				new XElement(ColladaMetaInformations.ColladaNamespace + "asset",
					CreateContributorElement(),
					new XElement(ColladaMetaInformations.ColladaNamespace + "created", now),
					new XElement(ColladaMetaInformations.ColladaNamespace + "modified", now),
					CreateUnitElement(),
					new XElement(ColladaMetaInformations.ColladaNamespace + "up_axis", "Z_UP"));

			return asset;
		}

		private static XElement CreateContributorElement()
		{
			return 
				new XElement(ColladaMetaInformations.ColladaNamespace + "contributor",
					new XElement(ColladaMetaInformations.ColladaNamespace + "author", m_ApplicationInfoData.Vendor),
					new XElement(ColladaMetaInformations.ColladaNamespace + "author_website", m_ApplicationInfoData.VenderHomepage),
					new XElement(ColladaMetaInformations.ColladaNamespace + "authoring_tool", $"{m_ApplicationInfoData.Name} {m_ApplicationInfoData.Version} Release 1"));
		}

		private static XElement CreateUnitElement()
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "unit", new XAttribute("name", "meter"), new XAttribute("meter", "1.0"));
		}

		/// <summary>
		/// Library order is effects, geometries, materials, visual scenes, animations, then
		/// splines. For a null mesh the first three are skipped, but the visual scene library is
		/// still built with null materials and an animation library is always appended.
		/// </summary>
		private static IEnumerable<XElement> CreateLibraries(string fileInfoNodeId, Mesh mesh, SplineData splineData, Dictionary<Image, string> imageLibrary, IEnumerable<AnimationClip> clips)
		{
			var libraries = Enumerable.Empty<XElement>();
			if (mesh != null)
			{
				libraries = EffectLibraryCreator.AppendWithEffectLibrary(libraries, mesh.Materials, imageLibrary);
				libraries = AppendWithGeometriesLibrary(libraries, mesh);
				libraries = new MaterialLibraryCreator().AppendWithLibraryMaterial(libraries, mesh.Materials);
			}

			libraries = new VisualSceneLibraryCreator().AppendWithLibraryVisualScenes(libraries, mesh?.Materials, fileInfoNodeId);

			libraries = libraries.Concat(new[]
			{
				AnimationLibraryCreator.CreateAnimationLibrary(clips, fileInfoNodeId)
			});

			if(splineData != null)
			{
				libraries = libraries.Concat(new[]
				{
					SplineLibraryCreator.CreateSplineLibrary(splineData)
				});
			}

			return libraries;
		}

		private static IEnumerable<XElement> AppendWithGeometriesLibrary(IEnumerable<XElement> appendTo,
																		 Mesh mesh)
		{
			// The single geometry always has id defaultGeometry, so each file holds at most one
			// mesh geometry.
			var libraryGeometries = new XElement(ColladaMetaInformations.ColladaNamespace + "library_geometries", CreateGeometry(mesh));
			return appendTo.Concat(new[] { libraryGeometries });
		}

		private static XElement CreateGeometry(Mesh mesh)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "geometry",
								new XAttribute("id", "defaultGeometry"),
								CreateMesh(mesh));
		}

		/// <summary>
		/// Every triangles input uses offset 0, so one index selects the same slot in the position,
		/// normal and texcoord sources; the three lists must therefore be parallel.
		/// </summary>
		private static XElement CreateMesh(Mesh mesh)
		{
			var floatsOfUVs = Vector2Flatter.FlattVector2s(mesh.UVs);
			return new XElement(ColladaMetaInformations.ColladaNamespace + "mesh",
								CreateVec3SourceElement("position", mesh.Vertices),
								CreateVec3SourceElement("normals", mesh.Normals),
								CreateTexCoordSourceElement("texcoords", floatsOfUVs),
								CreateVerticesElement(),
								CreateTrianglesElements(mesh));
		}

		private static XElement CreateVec3SourceElement(string id, IEnumerable<Vector3> values)
		{
			// The float_array count is three times the accessor count, e.g. 4 vectors give 12
			// floats, count 4 and stride 3.
			var floatArray = Vector3Helper.FlattenVector3sToFloatArray(values);
			return new XElement(ColladaMetaInformations.ColladaNamespace + "source",
								new XAttribute("id", id),
								CreateFloatArrayElement(floatArray),
								CreateTechniqueElementForVec3(id, values.Count()));
		}

		private static XElement CreateTechniqueElementForVec3(string id, int vec3Count)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common",
								CreateVec3AccessorElement(id, vec3Count));
		}

		private static XElement CreateVec3AccessorElement(string id, int count)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "accessor",
								new XAttribute("source", "#" + id),
								new XAttribute("count", count),
								new XAttribute("stride", "3"),
								CreateFloatParamElement("X"),
								CreateFloatParamElement("Y"),
								CreateFloatParamElement("Z"));
		}

		private static XElement CreateFloatParamElement(string name)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "param",
								new XAttribute("name", name),
								new XAttribute("type", "float"));
		}

		/// <summary>
		/// The input is already flattened, so the accessor count halves it by integer division: 6
		/// floats describe 3 S/T pairs.
		/// </summary>
		private static XElement CreateTexCoordSourceElement(string id, IEnumerable<float> values)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "source",
								new XAttribute("id", id),
								CreateFloatArrayElement(values),
								new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common",
											new XElement(ColladaMetaInformations.ColladaNamespace + "accessor",
														 new XAttribute("source", "#" + id),
														 new XAttribute("count", values.Count() / 2),
														 new XAttribute("stride", "2"),
														 CreateFloatParamElement("S"),
														 CreateFloatParamElement("T"))));
		}

		private static XElement CreateFloatArrayElement(IEnumerable<float> values)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "float_array",
								new XAttribute("count", values.Count()),
								SerializeFloats(values));
		}

		private static string SerializeFloats(IEnumerable<float> values)
		{
			// InvariantCulture keeps the decimal point whatever the thread culture, so 1.5 is
			// never written as 1,5; values are separated by single spaces.
			return string.Join(" ", values.Select(FloatToStringWithDotSeparation));
		}

		private static string FloatToStringWithDotSeparation(float value)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The triangles' VERTEX input refers to this element, which in turn points at the position
		/// source.
		/// </summary>
		private static XElement CreateVerticesElement()
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "vertices",
								new XAttribute("id", "vertices"),
								CreateInputElement());
		}

		private static XElement CreateInputElement()
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "input",
								new XAttribute("semantic", "POSITION"),
								new XAttribute("source", "#position"));
		}

		private static IEnumerable<XElement> CreateTrianglesElements(Mesh mesh)
		{
			// Zip pairs the n-th index list with the n-th material, one triangles element per
			// pair; if the counts differ, the surplus lists or materials are dropped.
			return mesh.Triangles.Zip(mesh.Materials, CreateTrianglesElement);
		}

		private static XElement CreateTrianglesElement(IEnumerable<uint> tris, Material material)
		{
			// Indices come in threes, so 9 indices give count 3; the material attribute is the
			// plain material name.
			var countOfTriangles = tris.Count() / 3;
			var tiangles = string.Join(" ", tris.Select(x => x.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			return new XElement(ColladaMetaInformations.ColladaNamespace + "triangles",
								new XAttribute("count", countOfTriangles),
								new XAttribute("material", material.Name),
								CreateInputElementWithOffset("VERTEX", "#vertices", "0"),
								CreateInputElementWithOffset("NORMAL", "#normals", "0"),
								CreateInputElementWithOffset("TEXCOORD", "#texcoords", "0"),
								new XElement(ColladaMetaInformations.ColladaNamespace + "p", tiangles));
		}

		private static XElement CreateInputElementWithOffset(string semantic, string source, string offset)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "input",
								new XAttribute("semantic", semantic),
								new XAttribute("source", source),
								new XAttribute("offset", offset));
		}

		/// <summary>
		/// False for a null mesh or for null or empty materials; otherwise true if
		/// MaterialInspector reports any material as textured.
		/// </summary>
		private static bool MeshHasMaterialWithTexture(Mesh mesh)
		{
			return MeshHasMaterial(mesh) && mesh.Materials.Any(MaterialInspector.HasTexture);
		}

		private static bool MeshHasMaterial(Mesh mesh)
		{
			return mesh?.Materials != null && mesh.Materials.Count > 0;
		}
	}
}
