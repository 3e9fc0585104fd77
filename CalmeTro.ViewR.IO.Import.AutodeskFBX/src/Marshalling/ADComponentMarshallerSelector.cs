/*
 * Chooses the marshaller for a native component type. Only eMesh is mapped; every other type
 * yields null.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    internal class ADComponentMarshallerSelector : IComponentMarshallerSelector
    {
        private readonly ADMeshMarshaller m_MeshMarshaller;

        /// <summary>
        /// ADNodeMarshaller passes in a single mesh marshaller, so its per-pointer mesh cache
        /// covers every node in the file.
        /// </summary>
        public ADComponentMarshallerSelector(ADMeshMarshaller meshMarshaller)
        {
            m_MeshMarshaller = meshMarshaller;
        }

        public IComponentMarshaller GetComponentMarshaller(EType componentType)
        {
            switch (componentType)
            {
                case EType.eMesh:
                    return m_MeshMarshaller;
            }
            return null;
        }
    }
}
