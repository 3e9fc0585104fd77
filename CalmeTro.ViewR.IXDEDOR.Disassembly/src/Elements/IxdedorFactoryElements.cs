/*
 * Four factory elements, each answering CanMake for exactly one engine interface and making that
 * element in Make. The rigid body, mesh and lock joint elements hold the simulation element passed
 * to their constructors and read its Simulation in Make, so all their elements join that one
 * simulation, which is created by whichever Make first reads it.
 */
using System;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// Hands out the one simulation, made on its own GameObject at the first request; the other
    /// elements are made in it.
    /// </summary>
    public class IxdedorSimulationFactoryElement : IIxdedorFactoryElement
    {
        /// <summary>
        /// Null until Simulation is first read; Unity's overloaded == also treats a destroyed
        /// component as null, so a destroyed simulation is replaced by a new one at the next read.
        /// </summary>
        private IxdedorSimulation m_Simulation;

        public IxdedorSimulation Simulation
        {
            get
            {
                if (m_Simulation == null)
                {
                    m_Simulation = new GameObject("IxdedorSimulation").AddComponent<IxdedorSimulation>();
                    // Init creates Native before the getter returns; the rigid body, mesh and
                    // joint Init calls add to Simulation.Native and would fail without it.
                    m_Simulation.Init();
                }

                return m_Simulation;
            }
        }

        public bool CanMake(Type t)
        {
            // An exact type match, so a derived interface or the concrete class does not match.
            return t == typeof(IIxdedorSimulation);
        }

        public IIxdedorElement Make(GameObject gameObject)
        {
            // The GameObject is ignored; every call gives the same instance.
            return Simulation;
        }
    }

    public class IxdedorRigidbodyFactoryElement : IIxdedorFactoryElement
    {
        private readonly IxdedorSimulationFactoryElement m_SimulationElement;

        public IxdedorRigidbodyFactoryElement(IxdedorSimulationFactoryElement simulationElement)
        {
            m_SimulationElement = simulationElement;
        }

        public bool CanMake(Type t)
        {
            return t == typeof(IIxdedorRigidbody);
        }

        public IIxdedorElement Make(GameObject gameObject)
        {
            // The component is added before Init because Init reads this GameObject's transform
            // and the meshes below it.
            var rigidbody = gameObject.AddComponent<IxdedorRigidbody>();
            rigidbody.Init(m_SimulationElement.Simulation);
            return rigidbody;
        }
    }

    public class IxdedorMeshFactoryElement : IIxdedorFactoryElement
    {
        private readonly IxdedorSimulationFactoryElement m_SimulationElement;

        public IxdedorMeshFactoryElement(IxdedorSimulationFactoryElement simulationElement)
        {
            m_SimulationElement = simulationElement;
        }

        public bool CanMake(Type t)
        {
            return t == typeof(IIxdedorMesh);
        }

        public IIxdedorElement Make(GameObject gameObject)
        {
            // Init joins the nearest rigid body above; a mesh made before that body is picked up
            // by the body's own Init instead.
            var mesh = gameObject.AddComponent<IxdedorMesh>();
            mesh.Init(m_SimulationElement.Simulation);
            return mesh;
        }
    }

    /// <summary>
    /// Constraints belong to no GameObject: the objects they join are set on them afterwards.
    /// </summary>
    public class IxdedorLockJointFactoryElement : IIxdedorFactoryElement
    {
        private readonly IxdedorSimulationFactoryElement m_SimulationElement;

        public IxdedorLockJointFactoryElement(IxdedorSimulationFactoryElement simulationElement)
        {
            m_SimulationElement = simulationElement;
        }

        public bool CanMake(Type t)
        {
            return t == typeof(IIxdedorConstraint);
        }

        public IIxdedorElement Make(GameObject gameObject)
        {
            // The GameObject is ignored; the joint has no native counterpart until ReferenceObject
            // is set and Rebind runs.
            return new IxdedorLockJoint(m_SimulationElement.Simulation);
        }
    }
}
