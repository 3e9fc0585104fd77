/*
 * Turns a Collada reference on an AML external interface into a scene component. CreateComponent
 * reads the interface's refURI and resolves it against the AML file's directory. It then peeks at
 * the Collada XML to choose between spline and mesh and hands the file to ColladaFileReader for
 * the matching load. The Collada file is therefore parsed twice: once here for the type and once
 * by the loader.
 */
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.Reader.Collada;
using CalmeTro.Logging;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public static class ColladaComponentCreator
    {
        public static IComponent CreateComponent(string amlDirectory, ExternalInterfaceType firstColl)
        {
            string relativePath = GetRelativePathToCollada(firstColl);
            string colladaPath = GetColladaPathInsideDirectory(amlDirectory, relativePath);
            var type = GetComponentTypeFromCollada(colladaPath);

            if (type == ExternalElementType.Spline)
            {
                return CreateSplineComponentFromColladaFile(colladaPath);
            }
            else
                return CreateMeshComponentFromColladaFile(colladaPath);
        }

        /// <summary>
        /// Resolves the reference to an absolute path and rejects any that lands outside the base
        /// directory. Example: base C:\a with "..\b.dae" resolves to C:\b.dae, which lacks the
        /// prefix C:\a\ and throws InvalidDataException. The appended separator keeps a sibling
        /// such as C:\ab from passing the prefix test, and an empty directory means the current
        /// one.
        /// </summary>
        private static string GetColladaPathInsideDirectory(string amlDirectory, string relativePath)
        {
            string baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(amlDirectory) ? "." : amlDirectory)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string colladaPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
            if (!colladaPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Collada reference points outside of the AML directory: " + relativePath);
            return colladaPath;
        }

        private static ExternalElementType GetComponentTypeFromCollada(string filePath)
        {
            XElement xElement = XElement.Load(filePath);
            XNamespace ns = xElement.GetDefaultNamespace();
            // Looks at the first child of the first geometry: <brep> in any letter case gives
            // Spline, and anything else or a missing library_geometries gives Mesh. A
            // library_geometries or geometry element with no children makes First throw.
            string type = xElement.Element(ns + "library_geometries")?.Elements()?.First()?.Elements()?.First()?.Name
                .LocalName;
            if (type?.ToLower() == "brep")
            {
                return ExternalElementType.Spline;
            }

            return ExternalElementType.Mesh;
        }

        private static string GetRelativePathToCollada(ExternalInterfaceType externalColladaInterface)
        {
            return externalColladaInterface.RefURIAttribute().Value;
        }

        private static MeshComponent CreateMeshComponentFromColladaFile(string colladaPath)
        {
            Mesh mesh = ColladaFileReader.LoadMeshFromCollada(colladaPath);
            return new MeshComponent(mesh);
        }

        private static SplineComponent CreateSplineComponentFromColladaFile(string colladaPath)
        {
            SplineData splineData = ColladaFileReader.LoadSplineFromCollada(colladaPath);
            var splineComponent = new SplineComponent()
            {
                SplineData = splineData
            };
            return splineComponent;
        }
    }
}
