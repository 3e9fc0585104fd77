/*
 * Converts a native mesh component into an ADMesh. Native GetMesh calls managed delegates for each
 * vertex, normal, UV, submesh index and material, and the results are assembled into one Mesh.
 * Meshes are cached by native pointer, so a mesh referenced by several nodes is read from native
 * code only once and shared.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    class ADMeshMarshaller : IComponentMarshaller
    {

        /// <summary>
        /// The cache is keyed by native mesh pointer and lives as long as this marshaller. It is
        /// never cleared here.
        /// </summary>
        public Dictionary<IntPtr, Mesh> mAlreadyTransferredMeshes = new Dictionary<IntPtr, Mesh>();

        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMesh")]
        private static extern void d_GetMesh(IntPtr pADMesh, VectorVector3Add pVerticeAdder, VectorVector3Add pNormalsAdder, VectorVector2Add pUVsAdder, VectorSubmeshAdd pSubmeshAdder, VectorMaterialAdd pMaterialAdder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorVector3Add(Vector3 vector3);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorVector2Add(Vector2 vector2);

        /// <summary>
        /// Native code calls this to start a submesh, then calls the returned VectorIntAdd once for
        /// each triangle index of that submesh.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate VectorIntAdd VectorSubmeshAdd();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorIntAdd(uint value);
        
        /// <summary>
        /// name and texPath arrive as native character pointers and are read as ANSI strings.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VectorMaterialAdd(IntPtr name, Color mat, float opacity, IntPtr texPath, Vector2 offset, Vector2 tiling);
        
        public IComponent MarshallComponent(IntPtr pointerToNativeComponent)
        {
            return MarshallADMeshFromNative(pointerToNativeComponent);
        }
        
        private ADMesh MarshallADMeshFromNative(IntPtr pointerToNativeMeshComponent)
        {
            // Storing the latest per-submesh adder in a captured local keeps it reachable from the
            // closure.
            VectorIntAdd lCallback;
            List<Vector3> lVertices = new List<Vector3>();
            List<Vector2> lUVs = new List<Vector2>();
            List<Vector3> lNormals = new List<Vector3>();
            // Holds one index list per submesh, in the order native code starts them.
            List<List<uint>> lTris = new List<List<uint>>();
            List<Material> lMaterial = new List<Material>();

            if (!mAlreadyTransferredMeshes.TryGetValue(pointerToNativeMeshComponent, out Mesh mesh))
            {
                // All the delegates are built inline and passed for this single call. They fill
                // the local lists as native code walks the mesh.
                d_GetMesh(
                    pointerToNativeMeshComponent,
                    vertex => lVertices.Add(vertex),
                    normal => lNormals.Add(normal),
                    uv => lUVs.Add(uv),
                    () =>
                    {
                        // If native code starts two submeshes and adds 0,1,2 then 2,3,0, lTris
                        // becomes [[0,1,2],[2,3,0]].
                        List<uint> tris = new List<uint>();
                        lTris.Add(tris);
                        lCallback = index => tris.Add(index);
                        return lCallback;
                    },
                    delegate (IntPtr name, Color mat, float opacity, IntPtr texPath, Vector2 offset, Vector2 tiling)
                    {
                        // PtrToStringAnsi gives null for a zero pointer, so a missing path and an
                        // empty path both leave Albedo unset.
                        string pathToImage = Marshal.PtrToStringAnsi(texPath);

                        Material current = new Material
                        {
                            Name = Marshal.PtrToStringAnsi(name),
                            Color = mat,
                            Opacity = opacity,
                            AlbedoOffset = offset,
                            AlbedoTiling = tiling
                        };

                        if (!string.IsNullOrEmpty(pathToImage))
                        {
                            current.Albedo = new Image(pathToImage);
                        }

                        lMaterial.Add(current);
                    }
                );

                // The lists themselves become the mesh data, with no copy made.
                Mesh tMesh =
                    new Mesh
                    {
                        Vertices = lVertices,
                        UVs = lUVs,
                        Normals = lNormals,
                        Triangles = lTris,
                        Materials = lMaterial
                    };

                // Dictionary.Add runs only on a cache miss, so the key is never added twice here.
                mAlreadyTransferredMeshes.Add(pointerToNativeMeshComponent, tMesh);
                mesh = tMesh;
            }

            // A new wrapper is created on every call, even on a cache hit, but it shares the
            // cached Mesh.
            return new ADMesh(mesh);
        }
    }
}
