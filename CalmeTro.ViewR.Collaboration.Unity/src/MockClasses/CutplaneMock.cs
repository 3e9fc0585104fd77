/*
 * Implements ICutplane with a single flag: Activate and Deactivate only set CutplaneIsActive and
 * Transform is a plain settable property. GetCutplane returns a default Plane, and both
 * ToggleCutplane overloads do nothing, so nothing in the scene changes.
 */
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.MockClasses
{
    public class CutplaneMock : MonoBehaviour, ICutplane
    {
        private bool m_CutplaneIsActive;
        public CalmeTro.ViewR.Transformation.Transform Transform { get; set; }

        public bool CutplaneIsActive
        {
            get => m_CutplaneIsActive;
            set => m_CutplaneIsActive = value;
        }
        public void Deactivate()
        {
            m_CutplaneIsActive = false;
        }

        public void Activate()
        {
            m_CutplaneIsActive = true;
        }

        public Plane GetCutplane()
        {
            return new Plane();
        }

        public void ToggleCutplane()
        {
        }

        public void ToggleCutplane(Transform anchor, CutplaneSettings cutplaneSettings = null)
        {
        }
    }
}
