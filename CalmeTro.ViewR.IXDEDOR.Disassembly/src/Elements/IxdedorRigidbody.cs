/*
 * Wraps an engine rigid body as a Unity component, converting every pose and vector through
 * IxdedorConversions' x-mirror. Init creates the native body, copies the transform into it, adds
 * the meshes it owns and registers it with the simulation; each active simulation frame then calls
 * SyncUnityTransform to copy the stepped pose back. Every member but Init reads Native, so Init
 * must run first. Destroy undoes the registration.
 */
using UnityEngine;
using static CalmeTro.ViewR.IXDEDOR.Disassembly.Elements.IxdedorConversions;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// An engine rigid body on the GameObject it moves; it starts at the GameObject's pose and
    /// takes in the meshes below it that have no nearer body.
    /// </summary>
    public class IxdedorRigidbody : MonoBehaviour, IIxdedorRigidbody
    {
        private IxdedorSimulation m_Simulation;

        public ixdedor.RigidBody Native { get; private set; }

        public MotionControl MotionControl
        {
            get
            {
                switch (Native.getMotionControl())
                {
                    case ixdedor.RigidBody.MotionControl.STATIC: return MotionControl.Static;
                    case ixdedor.RigidBody.MotionControl.KINEMATICS: return MotionControl.Kinematic;
                    // Any other engine value, DYNAMICS included, reads as Dynamic.
                    default: return MotionControl.Dynamic;
                }
            }
            set
            {
                // Any value that is neither Static nor Kinematic maps to DYNAMICS.
                Native.setMotionControl(value == MotionControl.Static ? ixdedor.RigidBody.MotionControl.STATIC :
                    value == MotionControl.Kinematic ? ixdedor.RigidBody.MotionControl.KINEMATICS :
                    ixdedor.RigidBody.MotionControl.DYNAMICS);
            }
        }

        public Vector3 Position
        {
            get => ToUnity(Native.getPosition());
            set => Native.setPosition(ToNative(value));
        }

        public Quaternion Rotation
        {
            get => ToUnity(Native.getRotation());
            set => Native.setRotation(ToNative(value));
        }

        /// <summary>
        /// A pseudovector: mirroring the x axis flips its other two components.
        /// </summary>
        public Vector3 AngularVelocity
        {
            // Example: native (1, 2, 3) mirrors to (-1, 2, 3) and negates to (1, -2, -3); the
            // setter does the reverse.
            get => -ToUnity(Native.getAngularVelocity());
            set => Native.setAngularVelocity(ToNative(-value));
        }

        public Vector3 LinearVelocity
        {
            get => ToUnity(Native.getVelocity());
            set => Native.setVelocity(ToNative(value));
        }

        public float Mass
        {
            // The engine gives mass as a double; it is cast to float here.
            get => (float)Native.getMassProperties().getMass();
            set => Native.getMassProperties().setMass(value);
        }

        public void Init(IxdedorSimulation simulation)
        {
            m_Simulation = simulation;
            Native = new ixdedor.RigidBody();
            SyncNativeTransform();
            // GetComponentsInChildren includes this GameObject, and the parent check keeps only
            // meshes whose nearest body is this one, so a mesh under a nested body stays with that
            // body.
            foreach (var mesh in GetComponentsInChildren<IxdedorMesh>())
            {
                if (mesh.GetComponentInParent<IxdedorRigidbody>() == this)
                {
                    Native.add(mesh.Native);
                }
            }
            // Registration puts the body into the engine and into the list whose transforms the
            // simulation updates each frame.
            m_Simulation.Add(this);
        }

        public void AddForce(Vector3 force)
        {
            Native.addForce(ToNative(force));
        }

        public void AddTorque(Vector3 torque)
        {
            // Torque is a pseudovector like angular velocity, so it is negated before mirroring.
            Native.addTorque(ToNative(-torque));
        }

        public void SyncNativeTransform()
        {
            // The world-space pose is used, not the local one.
            Native.setPosition(ToNative(transform.position));
            Native.setRotation(ToNative(transform.rotation));
        }

        /// <summary>
        /// Static bodies never move, so their transforms are left alone.
        /// </summary>
        internal void SyncUnityTransform()
        {
            if (MotionControl != MotionControl.Static)
            {
                transform.SetPositionAndRotation(Position, Rotation);
            }
        }

        public void Destroy()
        {
            // The body leaves the simulation before it is disposed; Destroy(this) removes only
            // this component, not its GameObject.
            m_Simulation.Remove(this);
            Native.Dispose();
            Destroy(this);
        }
    }
}
