using UnityEngine;
using LockJoint = ixdedor.LockJoint;
using static CalmeTro.ViewR.IXDEDOR.Disassembly.Elements.IxdedorConversions;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// An engine lock joint between the rigid body above the reference object and the one above the
    /// connected object (the world when there is none). Frame poses are given in world space; the
    /// native frames keep them relative to their bodies.
    /// </summary>
    public class IxdedorLockJoint : IIxdedorConstraint
    {
        private readonly IxdedorSimulation m_Simulation;
        private readonly ixdedor.Frame m_ReferenceFrame = new ixdedor.Frame();
        private readonly ixdedor.Frame m_ConnectedFrame = new ixdedor.Frame();
        /// <summary>
        /// Translational and rotational values; null keeps the engine's default.
        /// </summary>
        private float[] m_Compliance;
        private float[] m_Damping;
        private GameObject m_ReferenceObject;
        private GameObject m_ConnectedObject;
        private Vector3 m_ConnectedFramePosition;
        private Quaternion m_ConnectedFrameRotation = Quaternion.identity;
        private LockJoint m_Native;

        public IxdedorLockJoint(IxdedorSimulation simulation)
        {
            m_Simulation = simulation;
        }

        public GameObject ReferenceObject
        {
            get => m_ReferenceObject;
            set
            {
                m_ReferenceObject = value;
                Rebind();
            }
        }

        public Vector3 ReferenceFramePosition
        {
            get => ToUnity(m_ReferenceFrame.getTranslate());
            set => m_ReferenceFrame.setTranslate(ToNative(value));
        }

        public Quaternion ReferenceFrameRotation
        {
            get => ToUnity(m_ReferenceFrame.getRotate());
            set => m_ReferenceFrame.setRotate(ToNative(value));
        }

        public GameObject ConnectedObject
        {
            get => m_ConnectedObject;
            set
            {
                m_ConnectedObject = value;
                Rebind();
            }
        }

        public Vector3 ConnectedFramePosition
        {
            get => m_ConnectedFramePosition;
            set
            {
                m_ConnectedFramePosition = value;
                SyncConnectedFrame(false);
            }
        }

        public Quaternion ConnectedFrameRotation
        {
            get => m_ConnectedFrameRotation;
            set
            {
                m_ConnectedFrameRotation = value;
                SyncConnectedFrame(false);
            }
        }

        /// <summary>
        /// When on, a new connected frame pose reaches the engine at once; otherwise on Rebind.
        /// </summary>
        public bool ConnectedFrameNativeSyncEnabled { get; set; }

        /// <summary>
        /// When on, Rebind puts the connected frame onto the reference frame.
        /// </summary>
        public bool Synchronized { get; set; } = true;

        public void SetCompliance(float translationalCompliance, float rotationalCompliance)
        {
            m_Compliance = new[] { translationalCompliance, rotationalCompliance };
            Apply(m_Native);
        }

        public void SetDamping(float translationalDamping, float rotationalDamping)
        {
            m_Damping = new[] { translationalDamping, rotationalDamping };
            Apply(m_Native);
        }

        /// <summary>
        /// Makes the native joint anew for the current objects; the frames keep their world poses.
        /// Without a rigid body above the reference object there is no joint.
        /// </summary>
        public void Rebind()
        {
            RemoveNative();
            if (Synchronized)
            {
                m_ConnectedFramePosition = ReferenceFramePosition;
                m_ConnectedFrameRotation = ReferenceFrameRotation;
            }

            var referenceBody = m_ReferenceObject != null ? m_ReferenceObject.GetComponentInParent<IxdedorRigidbody>() : null;
            if (referenceBody == null)
            {
                SyncConnectedFrame(true);
                return;
            }

            var connectedBody = m_ConnectedObject != null ? m_ConnectedObject.GetComponentInParent<IxdedorRigidbody>() : null;
            var referencePosition = m_ReferenceFrame.getTranslate();
            var referenceRotation = m_ReferenceFrame.getRotate();
            m_Native = new LockJoint(referenceBody.Native, m_ReferenceFrame, connectedBody?.Native, m_ConnectedFrame);
            m_ReferenceFrame.setTranslate(referencePosition);
            m_ReferenceFrame.setRotate(referenceRotation);
            SyncConnectedFrame(true);
            Apply(m_Native);
            m_Simulation.Native.add(m_Native);
        }

        public void Destroy()
        {
            RemoveNative();
            m_ReferenceFrame.Dispose();
            m_ConnectedFrame.Dispose();
        }

        private void SyncConnectedFrame(bool always)
        {
            if (always || ConnectedFrameNativeSyncEnabled)
            {
                m_ConnectedFrame.setTranslate(ToNative(m_ConnectedFramePosition));
                m_ConnectedFrame.setRotate(ToNative(m_ConnectedFrameRotation));
            }
        }

        private void Apply(LockJoint joint)
        {
            if (joint == null)
            {
                return;
            }

            for (var dof = LockJoint.DOF.TRANSLATIONAL_1; dof <= LockJoint.DOF.ROTATIONAL_3; ++dof)
            {
                var rotational = dof >= LockJoint.DOF.ROTATIONAL_1 ? 1 : 0;
                if (m_Compliance != null)
                {
                    joint.setCompliance(m_Compliance[rotational], (long)dof);
                }
                if (m_Damping != null)
                {
                    joint.setDamping(m_Damping[rotational], (long)dof);
                }
            }
        }

        private void RemoveNative()
        {
            if (m_Native == null)
            {
                return;
            }

            m_Simulation.Native.remove(m_Native);
            m_Native.Dispose();
            m_Native = null;
        }
    }
}
