/*
 * Declares the contracts between the disassembly code and a physics layer: a simulation,
 * rigidbodies, constraints and meshes, each a destroyable element, plus the factories that make
 * them. IIxdedorFactory builds any element type by handing the work to the IIxdedorFactoryElement
 * that CanMake selects. IIxdedorAntiGravityFactory combines a rigidbody and a simulation into an
 * IxdedorAntiGravity component on a game object.
 */
using System;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    public interface IIxdedorElement
    {
        void Destroy();
    }

    public interface IIxdedorSimulation : IIxdedorElement
    {
        event Action PreSynchronizeTransforms;
        
        float TimeStep { get; }
        Vector3 Gravity { get; }

        void SetActive(bool isActive);
    }

    public enum MotionControl
    {
        Dynamic, Kinematic, Static
    }

    public interface IIxdedorRigidbody : IIxdedorElement
    {
        MotionControl MotionControl { get; set; }
        Vector3 Position { get; set; }
        Quaternion Rotation { get; set; }
        Vector3 AngularVelocity { get; set; }
        Vector3 LinearVelocity { get; set; }
        float Mass { get; set; }

        void AddForce(Vector3 force);
        void AddTorque(Vector3 torque);
        void SyncNativeTransform();
    }
    
    public interface IIxdedorConstraint : IIxdedorElement
    {
        GameObject ReferenceObject { get; set; }
        Vector3 ReferenceFramePosition { get; set; }
        Quaternion ReferenceFrameRotation { get; set; }

        GameObject ConnectedObject { get; set; }
        Vector3 ConnectedFramePosition { get; set; }
        Quaternion ConnectedFrameRotation { get; set; }

        bool ConnectedFrameNativeSyncEnabled { get; set; }
        bool Synchronized { get; set; }

        void SetCompliance(float translationalCompliance, float rotationalCompliance);
        void SetDamping(float translationalDamping, float rotationalDamping);
        void Rebind();
    }

    public interface IIxdedorMesh : IIxdedorElement
    {
        bool IsEnabled { get; set; }
    }

    public interface IIxdedorFactoryElement
    {
        /// <summary>
        /// t is the requested element type, which IxdedorFactory passes as typeof(T), so an
        /// implementation decides by that type which interface it serves.
        /// </summary>
        bool CanMake(Type t);
        /// <summary>
        /// Returns the element as IIxdedorElement; IIxdedorFactory casts it to the requested type.
        /// </summary>
        IIxdedorElement Make(GameObject gameObject);
    }

    public interface IIxdedorFactory
    {
        /// <summary>
        /// The IxdedorFactory implementation throws when no factory element can make T.
        /// </summary>
        T Make<T>(GameObject gameObject) where T : IIxdedorElement;
    }

    public interface IIxdedorAntiGravityFactory
    {
        /// <summary>
        /// IxdedorAntiGravityFactory adds the returned component to gameObject before returning it.
        /// </summary>
        IxdedorAntiGravity Make(IIxdedorRigidbody ixdedorRigidbody, IIxdedorSimulation ixdedorSimulation, GameObject gameObject);
    }
}
