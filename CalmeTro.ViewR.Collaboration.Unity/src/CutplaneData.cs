/*
 * Tracks a scene cutplane for collaboration: CutplaneChanged reports local edits since the last
 * check, and SetCutplane applies state received from the network. Both share the stored previous
 * active flag, position and rotation. As a result, a value applied by SetCutplane is already the
 * baseline when CutplaneChanged is next read and is not reported as a local change.
 */
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.VR;
using System.Diagnostics.CodeAnalysis;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class CutplaneData : ICutplaneData
    {
        private readonly ICutplane m_Cutplane;
        private bool m_PreviousActiveSelf;
        private Vector3 m_PreviousLocalPosition;
        private Quaternion m_PreviousLocalRotation;
        private readonly Vector3EqualityComparer m_EqualityComparer = new Vector3EqualityComparer(0.0001f);

        /// <summary>
        /// Reading this updates the stored baseline, so each change is reported once; a second read
        /// with nothing moved returns false. Position uses the comparer built with 0.0001, and
        /// rotation uses a 0.0001 tolerance.
        /// </summary>
        public bool CutplaneChanged
        {
            get
            {
                var cutplaneChanged = false;
                if (m_PreviousActiveSelf != m_Cutplane.CutplaneIsActive)
                {
                    m_PreviousActiveSelf = m_Cutplane.CutplaneIsActive;
                    cutplaneChanged = true;
                }

                if (!m_EqualityComparer.Equals(m_PreviousLocalPosition, m_Cutplane.Transform.LocalPosition))
                {
                    m_PreviousLocalPosition = m_Cutplane.Transform.LocalPosition;
                    cutplaneChanged = true;
                }

                if (!Quaternion.Compare(m_PreviousLocalRotation, m_Cutplane.Transform.LocalRotation, 0.0001f))
                {
                    m_PreviousLocalRotation = m_Cutplane.Transform.LocalRotation;
                    cutplaneChanged = true;
                }

                return cutplaneChanged;
            }
        }
        public bool ActiveSelf => m_Cutplane.CutplaneIsActive;
        public Vector3 LocalPosition => m_Cutplane.Transform.LocalPosition;
        public Quaternion LocalRotation => m_Cutplane.Transform.LocalRotation;

        public CutplaneData([Inject(Id = CollaborationInstallerID.CutplaneRoot)] UnityEngine.GameObject cutplane)
        {
            m_Cutplane = cutplane.GetComponent<ICutplane>();
            // The baseline starts inactive at the origin with identity rotation, so the first
            // CutplaneChanged read returns true if the cutplane starts active, moved or rotated.
            m_PreviousActiveSelf = false;
            m_PreviousLocalPosition = Vector3.Zero;
            m_PreviousLocalRotation = Quaternion.Identity();
        }

        [SuppressMessage("ReSharper", "PossibleNullReferenceException", Justification = "Im möglichem Nullfall treten andere Laufzeitfehler auf.")]
        public void SetCutplane(bool activeSelf, NetworkServices.Payloads.Data.Vector3Payload localPosition, NetworkServices.Payloads.Data.QuaternionPayload localRotation)
        {
            // Activate or Deactivate runs only when the requested flag differs from the stored
            // one, not on every received update.
            if (m_PreviousActiveSelf != activeSelf)
            {
                m_PreviousActiveSelf = activeSelf;

                if (activeSelf)
                    m_Cutplane.Activate();
                else
                    m_Cutplane.Deactivate();
            }

            m_PreviousLocalPosition = m_Cutplane.Transform.LocalPosition = new Vector3(localPosition.X, localPosition.Y, localPosition.Z);
            m_PreviousLocalRotation = m_Cutplane.Transform.LocalRotation = new Quaternion(localRotation.X, localRotation.Y, localRotation.Z, localRotation.W);
        }
    }
}
