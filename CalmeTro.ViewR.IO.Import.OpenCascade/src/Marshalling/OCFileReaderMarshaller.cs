/*
 * Loads a CAD file through the native OpenCascade wrapper and converts the native node tree it
 * returns into a managed scene. ReadFile reads quality and color options from the reader settings
 * and calls the native LoadFile with a progress callback. On a Done status it walks the tree from
 * the root pointer with OCNodeMarshaller and then removes the native root from the node cache. The
 * scene is named after the file without its extension and holds the root's children, not the root
 * itself.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Common.Status;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	public class OCFileReaderMarshaller : IFileReaderMarshaller
	{
		#region Delegates and Events (1) 

		/// <summary>
		/// Must stay Cdecl to match the calling convention the native wrapper uses for the
		/// callback.
		/// </summary>
		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		private delegate void ProgressIndicator( float progress );

		#endregion Delegates and Events 
		#region Methods (2) 

		[DllImport( "OpenCascadeImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "LoadFile", CharSet = CharSet.Ansi )]
		private static extern IntPtr DLoadFile( string filepath, out Operation_Status brepModell, ProgressIndicator progressIndicator );

		public IScene ReadFile( string filepath, IFileReaderSettings settings, Action<float> progressCallback )
		{
			var parser = new OcOptionsParser();
			var marshaller = new OCNodeMarshaller( parser.GetColorSetting( settings.Settings ), parser.GetQualitySetting( settings.Settings ) );
			IntPtr node;
			Operation_Status status;
			// The lambda forwards each native progress value unchanged to the caller's callback
			// while LoadFile runs.
			node = DLoadFile( filepath, out status, x =>
				{
					progressCallback( x );
				} );
			if ( status == Operation_Status.Done )
			{
				INode rootNode = marshaller.MarshallRootNode( node );
				// Releases the native root only after MarshallRootNode has finished reading
				// through the pointer.
				NodeCacheMarshaller.DeleteNodeFromCache( node );
				// Sends a final 1.0 after marshalling, which runs after native progress reporting
				// has ended.
				progressCallback( 1.0f );
				string fileName = Path.GetFileNameWithoutExtension( filepath );
				return new Scene( fileName, rootNode.Children );
			}
			else
			{
				// Any status other than Done ends the load here, and the returned pointer is never
				// marshalled.
				throw new Exception( "FileLoading failed in OC-Component" );
			}
		}
		#endregion Methods 
	}
}
