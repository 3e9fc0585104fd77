using CalmeTro.StateMachine;
using UnityEngine;
using CalmeTro.Unity.VR.Locomotion.Visualization;

namespace CalmeTro.Unity.VR.Locomotion.Methods
{
    /// <summary>
    /// Represents the teleportation state. Updates the m_teleportLine untill the state is left.
    /// Take in account the maximal slope of the surface one may teleport to.
    /// </summary>
    [LocomotionMethod(Name = "Teleportation")]
    public class TeleportationState : LocomotionMethodBase
    {
        /// <summary>
        /// Markiert weather the endpoint on the m_teleportLine is valid( collides with object)
        /// </summary>
        private bool m_ValidPoint = false;

        /// <summary>
        /// Maximal angle between the surface normal and the up direction one could teleport to.
        /// </summary>
        private readonly float m_maxDiffAngle = 10f;

        private readonly LineBase m_teleportLine;
        private GameObject m_teleportLocation;
        private Vector3 m_newFramePos;

        int m_layerMask;



        /// <param name="teleportationLine">Line beeing used and displayed for teleportation</param>
        public TeleportationState(LineBase teleportationLine, int layerMask = Physics.AllLayers)
        {
            m_teleportLine = teleportationLine;
            // Hidden until the state is entered.
            m_teleportLine.Visible = false;
            m_layerMask = layerMask;
        }

        public override void Initalize(Transform parentFrame, Transform userHead, Transform locomotionRoot)
        {
            base.Initalize(parentFrame, userHead, locomotionRoot);
            // Load returns null when the resource is missing, and Instantiate is called on that
            // result before the null check below.
            m_teleportLocation = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/TeleportLocation"));
            if (m_teleportLocation != null)
            {
                m_teleportLocation.name = "TeleportLocation";
                // Parented to the controller root so it is hidden along with the locomotion
                // object.
                m_teleportLocation.transform.SetParent(this.ControllerRoot);
                m_teleportLocation.transform.localPosition = Vector3.zero;
                m_teleportLocation.SetActive(false);
            }
        }

        /// <summary>
        /// Visiblitiy of drawn m_teleportLine is set to true.
        /// </summary>
        public override void OnEnterState()
        {
            if (m_teleportLine != null) m_teleportLine.Visible = true;
            m_teleportLocation.SetActive(true);
        }

        /// <summary>
        /// Checks if the calculated point is reachable. 
        /// If beeing reachable place the teleportation point to hitpoint.
        /// </summary>
        public override void OnUpdateState()
        {
            var linetarget = m_teleportLine.Recalculate(ControllerRoot.position, ControllerRoot.forward, m_layerMask);
            // Only near-level surfaces are valid: the normal must lie within 10 degrees of world
            // up.
            if (linetarget.hit && (Vector3.Angle(linetarget.normal, Vector3.up) <= m_maxDiffAngle))
            {
                // Keeps the head's horizontal offset inside the frame so the head, not the frame
                // origin, lands on the target; height goes straight to the hit point.
                var newXVal = linetarget.position.x - (UserHead.transform.position.x - ParentFrame.transform.position.x);
                var newYVal = linetarget.position.y;
                var newZVal = linetarget.position.z -(UserHead.transform.position.z - ParentFrame.transform.position.z);
                m_newFramePos = new Vector3(newXVal, newYVal, newZVal);
                m_ValidPoint = true;
                // Raised 0.0025 along the normal so the marker does not z-fight with the surface.
                m_teleportLocation.transform.position = linetarget.position + linetarget.normal * 0.0025f;
                m_teleportLocation.transform.up = linetarget.normal;
                SetColor(Color.green);
                m_teleportLocation.SetActive(true);
            }
            else
            {
                m_ValidPoint = false;
                SetColor(Color.red);
                m_teleportLocation.SetActive(false);
            }
        }

        private void SetColor(Color color)
        {
            m_teleportLine.LineColor = color;
            m_teleportLocation.transform.Find("InnerRing").GetComponent<SpriteRenderer>().color = color;
        }

        public override void OnExitState()
        {
            //Teleport is only performed, in case a correct point was selected
            if (m_ValidPoint)
            {
                // The teleport happens on exit, using the last valid point computed in
                // OnUpdateState.
                this.ParentFrame.transform.position = m_newFramePos;
                m_ValidPoint = false;
            }

            if (m_teleportLine != null) m_teleportLine.Visible = false;
            if (m_teleportLocation != null) m_teleportLocation.SetActive(false);
        }

        public override void OnDispose()
        {
            Object.Destroy(m_teleportLocation);
        }
    }
}
