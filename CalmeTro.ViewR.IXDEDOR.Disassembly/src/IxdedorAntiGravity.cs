/*
 * Before each simulation transform sync, overwrites a rigidbody's linear velocity with one time
 * step's worth of negated gravity and zeroes its angular velocity. It does so only while the
 * behaviour is enabled and the physics settings ask for anti-gravity. Init must run first; Destroy
 * unhooks from the simulation.
 */
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public class IxdedorAntiGravity : MonoBehaviour {
        private IIxdedorSimulation m_IxdedorSimulation;
        private IIxdedorRigidbody m_Rigidbody;
        private Vector3 m_AntiGravity;
        private IPhysicsSettings m_PhysicsSettings;

        public bool IsEnabled
        {
            get => enabled;
            set => enabled = value;
        }

        public void Init(IIxdedorSimulation simulation, IIxdedorRigidbody rigidbody, IPhysicsSettings physicsSettings) {
            m_IxdedorSimulation = simulation;
            m_IxdedorSimulation.PreSynchronizeTransforms += OnPreSynchronizeTransforms;

            // Get the value needed to cancel our gravity after simulation is done
            m_AntiGravity = -1f * simulation.TimeStep * simulation.Gravity;

            m_Rigidbody = rigidbody;
            m_PhysicsSettings = physicsSettings;
        }

        private void OnPreSynchronizeTransforms() {
            // Disabling through IsEnabled, as a drag does, leaves the body's velocity to the
            // simulation.
            if (IsEnabled && m_Rigidbody != null && m_PhysicsSettings.UseAntiGravity) {
                m_Rigidbody.LinearVelocity = m_AntiGravity;
                m_Rigidbody.AngularVelocity = Vector3.zero;
            }
        }

        public void Destroy() {
            // Unhooking before removal stops the simulation from calling back into a destroyed
            // behaviour.
            m_IxdedorSimulation.PreSynchronizeTransforms -= OnPreSynchronizeTransforms;
            if (Application.platform == RuntimePlatform.WindowsEditor) {
                DestroyImmediate(this);
            }
            else {
                Destroy(this);
            }
        }
    }
}
