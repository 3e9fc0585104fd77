/*
 * Writes a scene's splines to a file through a native library. The scene is marshalled into
 * transfer items, each item's spline struct is passed in one array to the native export call, and
 * then each item's control-point and knot handles are released. The native call's result is
 * returned.
 */
using CalmeTro.ViewR.IO.Marshalling;
using CalmeTro.ViewR.IO.Marshalling.Data;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Export.OpenCascade
{
    public class OCFileWriter
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ProgressIndicator(float progress);

        [DllImport(@"OpenCascadeExporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ExportSpline")]
        private static extern bool DExportSpline([MarshalAs(UnmanagedType.LPArray)] SplineTransferData[] splines, int length, string filepath);

        public bool WriteFile(IScene scene, string filepath)
        {
            var marshaller = new SplineMarshaller();
            var transferData = marshaller.MarshalTransferData(scene);

            // With no transfer items, false is returned before the native library is called, and
            // no handles need releasing.
            if (!transferData.Any())
                return false;

            var dataPackage = transferData.Select(x => x.Spline);

            var result = DExportSpline(dataPackage.ToArray(),transferData.Length, filepath);

            // The handles are released only after the native call returns, so the buffers behind
            // them stay valid while the native code reads the splines.
            foreach (var data in transferData)
            {
                data.ControlPointsHandle.Free();
                data.KnotsHandle.Free();
            }

            return result;
        }
    }
}
