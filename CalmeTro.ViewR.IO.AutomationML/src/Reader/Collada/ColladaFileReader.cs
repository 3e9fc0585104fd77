/*
 * Loads COLLADA XML into a mesh, a list of animation clips or a spline. The mesh path builds its
 * parts in order: images, then effects that take the image table, then materials that take the
 * effects, and last the geometry parsed against those materials. Exceptions from the final
 * geometry or spline parse are logged and replaced by an empty Mesh or null. The animation path
 * matches elements by local name rather than the default namespace.
 */
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.Logger;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    public static class ColladaFileReader
    {
        public static Mesh LoadMeshFromCollada(string filePath)
        {
            var colladaRoot = XElement.Load(filePath);
            var ns = colladaRoot.GetDefaultNamespace();
            var imagesElement = colladaRoot.Element(ns + "library_images");
            // Starts as an empty table so effect parsing still gets one when the file has no
            // library_images.
            IDictionary<string, Data.Geometry.Image> images = new Dictionary<string, Data.Geometry.Image>();
            if (imagesElement != null)
            {
                images = ImageLibraryParser.ParseImageLibrary(imagesElement, ns, filePath);
            }
            var effectsElement = colladaRoot.Element(ns + "library_effects");
            // Effects stay null when there is no library_effects, and that null is passed on to
            // the material parser.
            var effects = effectsElement != null ? EffectLibraryParser.ParseEffectLib(effectsElement, images, filePath) : null;
            var materialsElement = colladaRoot.Element(ns + "library_materials");
            var materials = materialsElement != null ? MaterialLibraryParser.ParseMaterialLib(materialsElement, effects, ns) : null;
            // Only the first child of the first geometry is read; a missing library_geometries
            // makes this null and an empty Mesh is returned.
            var meshContainer = colladaRoot.Element(ns + "library_geometries")?.Elements().First()?.Elements().First();

            if (meshContainer == null) return new Mesh();
            try
            {
                return MeshParser.ParseMesh(ns, materials, meshContainer);
            }
            catch (Exception)
            {
                SmartLog.UserError("Failed to parse " + filePath);
                return new Mesh();
            }
        }
        public static IEnumerable<AnimationClip> LoadSceneColladaFile(string filePath)
        {
            var sceneDoc = XDocument.Load(filePath);
            var colladaRoot = sceneDoc.Elements().First();
            // Matching on LocalName finds the clip library whatever namespace the root declares.
            var animationClipsElement = colladaRoot.Elements().FirstOrDefault(s => s.Name.LocalName == "library_animation_clips");
            return animationClipsElement == null ? new List<AnimationClip>() : AnimationClipLibraryParser.Parse(animationClipsElement, filePath);
        }

        public static SplineData LoadSplineFromCollada(string filePath)
        {
            var colladaRoot = XElement.Load(filePath);
            var ns = colladaRoot.GetDefaultNamespace();
            // The spline element sits one level deeper than the mesh container in the mesh path.
            var splineContainer = colladaRoot.Element(ns + "library_geometries")?.Elements().First()?.Elements().First().Elements().First();

            if (splineContainer == null) return null;
            try
            {
                // Only the first parsed spline is returned.
                return SplineLibraryParser.Parse(splineContainer).First();
            }
            catch (Exception)
            {
                SmartLog.UserError("Failed to parse " + filePath);
                return null;
            }
        }
    }
}
