/*
 * Maps a component type to one of two marshallers that are built elsewhere and injected. Mesh goes
 * to the mesh marshaller, Spline goes to the spline marshaller, and any other type returns null.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	internal class OCComponentMarshallerSelector : IComponentMarshallerSelector
	{
		#region Fields (2) 

		private readonly OCMeshMarshaller m_MeshMarshaller;
		private readonly OCSplineMarshaller m_SplineMarshaller;

		#endregion Fields 

		#region Constructors (1) 

		public OCComponentMarshallerSelector( OCMeshMarshaller meshMarshaller, OCSplineMarshaller splineMarshaller )
		{
			m_MeshMarshaller = meshMarshaller;
			m_SplineMarshaller = splineMarshaller;
		}

		#endregion Constructors 

		#region Methods (1) 

		public IComponentMarshaller GetComponentMarshaller( EType componentType )
		{
			switch ( componentType )
			{
				case EType.Mesh:
					return m_MeshMarshaller;
				case EType.Spline:
					return m_SplineMarshaller;
			}
			// Callers get null instead of an exception for unhandled types.
			return null;
		}

		#endregion Methods 
	}
}
