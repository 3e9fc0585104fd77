/*
 * Adds an IxdedorAntiGravity component to the given game object and initialises it with the
 * simulation, the rigidbody and the physics settings passed to the constructor, which every
 * instance it makes shares.
 */
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    public class IxdedorAntiGravityFactory : IIxdedorAntiGravityFactory
    {
        private readonly IPhysicsSettings m_PhysicsSettings;

        public IxdedorAntiGravityFactory(IPhysicsSettings physicsSettings)
        {
            m_PhysicsSettings = physicsSettings;
        }
        
        public IxdedorAntiGravity Make(IIxdedorRigidbody ixdedorRigidbody, IIxdedorSimulation ixdedorSimulation, GameObject gameObject)
        {
            var ixdedorAntiGravity = gameObject.AddComponent<IxdedorAntiGravity>();
            // Init takes the simulation first and the rigidbody second, the reverse of Make's
            // parameter order.
            ixdedorAntiGravity.Init(ixdedorSimulation, ixdedorRigidbody, m_PhysicsSettings);
            return ixdedorAntiGravity;
        }
    }
}
