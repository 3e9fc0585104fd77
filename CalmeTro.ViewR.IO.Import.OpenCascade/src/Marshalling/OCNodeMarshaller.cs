/*
 * Converts one native node into a managed Node by copying its local rotation, scale, position and
 * name, then attaching its components and child nodes. The transform and name getters and
 * GetChildren are inherited from NodeMarshaller, and GetChildren is given the new node. Components
 * pass through a chain built once in the constructor: OCComponentMarshaller, then the selector,
 * then the mesh or spline marshaller.
 */
using System.Text.RegularExpressions;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Geometry;
using System;
using CalmeTro.ViewR.IO.Marshalling;
using CalmeTro.ViewR.IO.Import.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	internal class OCNodeMarshaller : NodeMarshaller
	{
		#region Fields (1) 

		private readonly NodeComponentsMarshaller componentsMarshaller;

		#endregion Fields 

		#region Constructors (1) 

		public OCNodeMarshaller( OCMesh.ColorSetting colorSettings, OCMesh.EQualitySetting qualitySettings )
		{
			// The mesh marshaller takes the color and quality settings; the spline marshaller
			// takes no settings.
			componentsMarshaller = new OCComponentMarshaller( new OCComponentMarshallerSelector( new OCMeshMarshaller( colorSettings, qualitySettings ), new OCSplineMarshaller() ) );
		}

		#endregion Constructors 
		#region Methods (4) 

		protected override INode MarshallNode( IntPtr pointerToNative, INode parent )
		{
			var node = new Node()
			{
				LocalRotation = GetLocalRotationOfNode( pointerToNative ),
				LocalScale = GetLocalScaleOfNode( pointerToNative ),
				LocalPosition = GetLocalTranslationOfNode( pointerToNative ),
				Name = ReplaceUnicode( GetNameOfNode( pointerToNative ) ),
				Parent = parent
			};
			// Components are attached before children, in the order the components marshaller
			// returns them.
			foreach ( var component in componentsMarshaller.GetComponentsOfNode( pointerToNative ) )
			{
				node.Components.Add( component );
			}

			foreach ( var childnode in GetChildren( pointerToNative, node ) )
			{
				node.Children.Add( childnode );
			}

			return node;
		}

		private string ReplaceUnicode( string str )
		{
			// Removes every run of characters outside 7-bit ASCII, so "Teil-Ä1" becomes "Teil-1",
			// and a name made only of such characters becomes empty.
			return Regex.Replace( str, @"[^\u0000-\u007F]+", string.Empty );
		}

		#endregion Methods 
	}
}
