/*
 * Declares which file types a native-code reader accepts: FBX, AutoCAD DXF, Collada DAE and
 * Wavefront OBJ, each matched by one lower-case extension. The actual reading is left to the base
 * class and the marshaller passed to the constructor.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class ADFileReader : NativeCodeFileReader
    {
        private readonly IEnumerable<FileFormat> m_SupportedFileFormats;

        public override IEnumerable<FileFormat> SupportedFileFormats => m_SupportedFileFormats;

        public ADFileReader(IFileReaderMarshaller importerMarshaller) : base(importerMarshaller)
        {
            // The list is built once per reader, and SupportedFileFormats returns this same
            // instance on every call.
            m_SupportedFileFormats = CreateSupportedFileFormats();
        }

        private IEnumerable<FileFormat> CreateSupportedFileFormats()
        {
            var fbx = new FileFormat { Name = "FBX", Extensions = new List<string> { ".fbx" } };
            var dxf = new FileFormat { Name = "AutoCAD DXF", Extensions = new List<string> { ".dxf" } };
            var collada = new FileFormat { Name = "Collada DAE", Extensions = new List<string> { ".dae" } };
            var obj = new FileFormat { Name = "Wavefront OBJ", Extensions = new List<string> { ".obj" } };

            // Each format carries exactly one extension, so adding another spelling such as ".FBX"
            // means extending that format's list.
            return new[] { fbx, dxf, collada, obj };
        }
    }
}
