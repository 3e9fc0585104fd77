/*
 * Binds a mesh component to the mesh view model base: Init copies the component's Mesh and stores
 * that mesh's Materials in m_InitMaterials.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.ViewModel;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public class MeshViewModel : MeshComponentViewModelBase
    {
        

        private IMeshComponent m_MeshComponent;

        public void Init(IMeshComponent meshComponent)
        {
            m_MeshComponent = meshComponent;
            Mesh = m_MeshComponent.Mesh;
            m_InitMaterials = Mesh.Materials;
        }
    }
}
