/*
 * Owns the native engine simulation and the rigid bodies registered with it. Init must run first,
 * creating Native with Unity's default gravity, and the factory element calls it. SetActive gates
 * Update; each active frame raises PreSynchronizeTransforms, steps once and copies the non-static
 * bodies' poses back. Add and Remove keep the engine and the list in step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static CalmeTro.ViewR.IXDEDOR.Disassembly.Elements.IxdedorConversions;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// The engine's simulation on a GameObject of its own. While active, every frame raises
    /// PreSynchronizeTransforms, steps the simulation once and writes the moving bodies' poses back
    /// to their transforms.
    /// </summary>
    public class IxdedorSimulation : MonoBehaviour, IIxdedorSimulation
    {
        /// <summary>
        /// Unity's default Physics.gravity.
        /// </summary>
        private static readonly Vector3 DefaultGravity = new Vector3(0f, -9.81f, 0f);

        /// <summary>
        /// Bodies whose transforms are updated after each step; Add and Remove keep it matching the
        /// engine.
        /// </summary>
        private readonly List<IxdedorRigidbody> m_Rigidbodies = new List<IxdedorRigidbody>();
        private bool m_IsActive;

        public event Action PreSynchronizeTransforms;

        public ixdedorSDK.Simulation Native { get; private set; }

        public float TimeStep
        {
            get => (float)Native.getTimeStep();
        }

        public Vector3 Gravity
        {
            get => ToUnity(Native.getUniformGravity());
        }

        public void Init()
        {
            Native = new ixdedorSDK.Simulation();
            Native.setUniformGravity(ToNative(DefaultGravity));
        }

        public void SetActive(bool isActive)
        {
            m_IsActive = isActive;
        }

        internal void Add(IxdedorRigidbody rigidbody)
        {
            Native.add(rigidbody.Native);
            m_Rigidbodies.Add(rigidbody);
        }

        internal void Remove(IxdedorRigidbody rigidbody)
        {
            Native.remove(rigidbody.Native);
            m_Rigidbodies.Remove(rigidbody);
        }

        private void Update()
        {
            if (!m_IsActive)
            {
                return;
            }

            // Handlers run before the step, so native changes they make count in this frame's
            // step.
            PreSynchronizeTransforms?.Invoke();
            Native.stepForward();
            // A copy is iterated, so the list may change during the loop without breaking
            // enumeration.
            foreach (var rigidbody in m_Rigidbodies.ToArray())
            {
                rigidbody.SyncUnityTransform();
            }
        }

        public void Destroy()
        {
            // Registered bodies are not removed here; destroying the GameObject also removes this
            // component.
            Native.Dispose();
            Destroy(gameObject);
        }
    }
}
