/*
 * Builds a managed Mesh from a native OpenCascade shape by letting the native wrapper triangulate
 * it and push the results back through callbacks. MarshallComponent picks the basic-colors or
 * all-colors native entry point from the color setting. Both entry points fill the same lists of
 * vertices, normals, UVs, per-submesh index lists and materials, and the result is wrapped in an
 * OCMesh. Tessellation accuracy comes from a linear and an angular deflection, given either
 * directly or mapped from a quality level.
 */
using CalmeTro.ViewR.Data.Component;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	internal class OCMeshMarshaller : IComponentMarshaller
	{
		#region Delegates and Events (5) 

		// Delegates (5) 

		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorIntAdd( uint value );

		/// <summary>
		/// Name and texture path arrive as pointers to ANSI C strings and are copied into managed
		/// strings inside the callback.
		/// </summary>
		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorMaterialAdd( System.IntPtr name, Color mat, float opacity, IntPtr texPath, Vector2 offset, Vector2 tiling );

		/// <summary>
		/// Native code calls this to open a new submesh and gets back an index adder for it, so
		/// every index it then pushes lands in that submesh until the next call.
		/// </summary>
		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate VectorIntAdd VectorSubmeshAdd();

		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorVector2Add( Vector2 vector2 );

		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorVector3Add( Vector3 vector3 );

		#endregion Delegates and Events 

		#region Fields (3) 

		/// <summary>
		/// Chooses the native entry point in MarshallComponent; any value other than BaseColors
		/// takes the all-colors path.
		/// </summary>
		private OCMesh.ColorSetting m_ColorSetting;
		private double m_LinearDeflection;
		private double m_AngularDeflection;

		#endregion Fields 
		#region Constructors (2) 

		/// <summary>
		/// Both deflections come from the same quality table, so for any given level they are
		/// equal, e.g. High gives 2.5 for each.
		/// </summary>
		public OCMeshMarshaller( OCMesh.ColorSetting colorSettings, OCMesh.EQualitySetting quality )
		{
			m_LinearDeflection = GetLinearDeflectionFromQuality( quality );
			m_AngularDeflection = GetAngularDeflectionFromQuality( quality );
			m_ColorSetting = colorSettings;
		}

		/// <summary>
		/// Skips the quality table and passes the deflections to the native code exactly as given.
		/// </summary>
		public OCMeshMarshaller( OCMesh.ColorSetting colorSettings, double linearDeflection, double angularDeflection )
		{
			m_ColorSetting = colorSettings;
			m_LinearDeflection = linearDeflection;
			m_AngularDeflection = angularDeflection;
		}

		#endregion Constructors 
		#region Methods (6) 

		public IComponent MarshallComponent( System.IntPtr pointerToNativeComponent )
		{
			Mesh mesh;
			if ( m_ColorSetting == OCMesh.ColorSetting.BaseColors )
				mesh = GetMeshWithBasicColors( pointerToNativeComponent, m_LinearDeflection, m_AngularDeflection );
			else
				mesh = GetMeshWithAllColors( pointerToNativeComponent, m_LinearDeflection, m_AngularDeflection );

			return new OCMesh( mesh );
		}

		[DllImport( "OpenCascadeImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMeshWithBasicColors" )]
		private static extern void DGetMeshWithBasicColors( IntPtr pADMesh, double pLinearDeflection, double pAngularDeflection, VectorVector3Add pVerticeAdder, VectorVector3Add pNormalsAdder, VectorVector2Add pUVsAdder, VectorSubmeshAdd pSubmeshAdder, VectorMaterialAdd pMaterialAdder );

		/// <summary>
		/// The lists start empty and fill only while DGetMeshWithBasicColors runs; once it returns,
		/// the Mesh takes them over as they are.
		/// </summary>
		private static Mesh GetMeshWithBasicColors( IntPtr pPointerToOCMesh, double pLinearDeflection, double pAngularDeflection )
		{
			// This local is captured by the submesh lambda, so the latest index adder stays
			// reachable through the closure for the rest of the native call.
			VectorIntAdd lCallback;
			var vertices = new List<Vector3>();
			var uvs = new List<Vector2>();
			var normals = new List<Vector3>();
			var lTris = new List<List<uint>>();
			var materials = new List<Material>();

			DGetMeshWithBasicColors(
				pPointerToOCMesh,
				pLinearDeflection,
				pAngularDeflection,
				vertices.Add,
				normals.Add,
				uvs.Add,
				() =>
				{
					// Each call adds a fresh index list to lTris, so submesh order in Triangles
					// follows the order of native calls.
					var lTri = new List<uint>();
					lTris.Add( lTri );
					lCallback = lTri.Add;
					return lCallback;
				},
				( name, mat, op, texPtr, offset, tiling ) =>
				{
					// PtrToStringAnsi yields null for a zero pointer, so a missing texture path
					// and an empty one both leave Albedo unset.
					var path = Marshal.PtrToStringAnsi( texPtr );
					var material = new Material()
					{
						Name = Marshal.PtrToStringAnsi( name ),
						Color = mat,
						Opacity = op,
						AlbedoOffset = offset,
						AlbedoTiling = tiling
					};

					if ( !string.IsNullOrEmpty( path ) )
					{
						material.Albedo = new Image( path );
					}
					materials.Add( material );
				} );

			// The result carries the materials the callback received.
			var res = new Mesh()
			{
				Vertices = vertices,
				UVs = uvs,
				Normals = normals,
				Triangles = lTris,
				Materials = materials
			};
			return res;

		}

		[DllImport( "OpenCascadeImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMeshWithAllColors" )]
		private static extern void DGetMeshWithAllColors( IntPtr pADMesh, double pLinearDeflection, double pAngularDeflection, VectorVector3Add pVerticeAdder, VectorVector3Add pNormalsAdder, VectorVector2Add pUVsAdder, VectorSubmeshAdd pSubmeshAdder, VectorMaterialAdd pMaterialAdder );

		/// <summary>
		/// Wires the callbacks in the same way as GetMeshWithBasicColors; only the native entry
		/// point differs.
		/// </summary>
		private static Mesh GetMeshWithAllColors( IntPtr pPointerToOCMesh, double pLinearDeflection, double pAngularDeflection )
		{
			VectorIntAdd lCallback;
			var vertices = new List<Vector3>();
			var uvs = new List<Vector2>();
			var normals = new List<Vector3>();
			var lTris = new List<List<uint>>();
			var materials = new List<Material>();

			DGetMeshWithAllColors( pPointerToOCMesh,
				pLinearDeflection,
				pAngularDeflection,
				vertices.Add,
				normals.Add,
				uvs.Add,
				() =>
				{
					var lTri = new List<uint>();
					lTris.Add( lTri );
					lCallback = lTri.Add;
					return lCallback;
				},
				( name, mat, op, texPtr, offset, tiling ) =>
				{
					var path = Marshal.PtrToStringAnsi( texPtr );
					var material = new Material()
					{
						Name = Marshal.PtrToStringAnsi( name ),
						Color = mat,
						Opacity = op,
						AlbedoOffset = offset,
						AlbedoTiling = tiling
					};

					if ( !string.IsNullOrEmpty( path ) )
					{
						material.Albedo = new Image( path );
					}
					materials.Add( material );

				} );

			var res = new Mesh()
			{
				Vertices = vertices,
				UVs = uvs,
				Normals = normals,
				Triangles = lTris,
				Materials = materials
			};
			return res;

		}

		/// <summary>
		/// Higher quality gives a smaller deflection, falling from 20 at VeryLow to 0.5 at Ultra,
		/// with Middle at 5.0.
		/// </summary>
		private double GetLinearDeflectionFromQuality( OCMesh.EQualitySetting pQuality )
		{
			switch ( pQuality )
			{
				case OCMesh.EQualitySetting.VeryLow:
					return 20.0;
				case OCMesh.EQualitySetting.Low:
					return 10.0;
				case OCMesh.EQualitySetting.Middle:
					return 5.0;
				case OCMesh.EQualitySetting.High:
					return 2.50;
				case OCMesh.EQualitySetting.VeryHigh:
					return 1.0;
				case OCMesh.EQualitySetting.Ultra:
					return 0.5;
				default:
					// Values outside the enum, such as a parsed quality of 9, fall back to Middle,
					// which is 5.0.
					return GetLinearDeflectionFromQuality( OCMesh.EQualitySetting.Middle );
			}

		}

		/// <summary>
		/// Uses the same numbers as the linear table, including the Middle fallback for undefined
		/// values.
		/// </summary>
		private double GetAngularDeflectionFromQuality( OCMesh.EQualitySetting pQuality )
		{
			switch ( pQuality )
			{
				case OCMesh.EQualitySetting.VeryLow:
					return 20.0;
				case OCMesh.EQualitySetting.Low:
					return 10.0;
				case OCMesh.EQualitySetting.Middle:
					return 5.0;
				case OCMesh.EQualitySetting.High:
					return 2.50;
				case OCMesh.EQualitySetting.VeryHigh:
					return 1.0;
				case OCMesh.EQualitySetting.Ultra:
					return 0.5;
				default:
					return GetAngularDeflectionFromQuality( OCMesh.EQualitySetting.Middle );
			}
		}
		#endregion Methods 
	}
}
