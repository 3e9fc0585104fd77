/*
 * Turns a native component pointer into a managed component by reading its type with the inherited
 * GetComponentType, asking the injected selector for the matching marshaller and handing it the
 * same pointer.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Marshalling;
using CalmeTro.ViewR.IO.Import.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	internal class OCComponentMarshaller : NodeComponentsMarshaller
	{
		#region Fields (1) 

		private readonly IComponentMarshallerSelector m_ComponentMarshallerFactory;

		#endregion Fields 

		#region Constructors (1) 

		public OCComponentMarshaller( IComponentMarshallerSelector componentMarshallerFactory )
		{
			m_ComponentMarshallerFactory = componentMarshallerFactory;
		}

		#endregion Constructors 
		#region Methods (1) 

		protected override IComponent MarshallNativeComponent( System.IntPtr pointerToNativeComponent )
		{
			// The selector returns null for types other than Mesh and Spline, so such a component
			// ends in a NullReferenceException on the next line.
			var marshaller = m_ComponentMarshallerFactory.GetComponentMarshaller( GetComponentType( pointerToNativeComponent ) );
			return marshaller.MarshallComponent( pointerToNativeComponent );
		}

		#endregion Methods 
	}
}
