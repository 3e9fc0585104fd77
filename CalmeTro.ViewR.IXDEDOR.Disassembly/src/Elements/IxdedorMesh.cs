using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// An engine geometry for a mesh's GameObject, part of the nearest rigid body above it, or of
    /// the static world when there is none.
    /// </summary>
    public class IxdedorMesh : MonoBehaviour, IIxdedorMesh
    {
        private IxdedorSimulation m_Simulation;

        public ixdedorCollide.Geometry Native { get; private set; }

        public bool IsEnabled
        {
            get => Native.getEnable();
            set => Native.setEnable(value);
        }

        public void Init(IxdedorSimulation simulation)
        {
            m_Simulation = simulation;
            Native = new ixdedorCollide.Geometry();
            GetComponentInParent<IxdedorRigidbody>()?.Native.add(Native);
            m_Simulation.Native.add(Native);
        }

        public void Destroy()
        {
            m_Simulation.Native.remove(Native);
            Native.Dispose();
            Destroy(this);
        }
    }
}
