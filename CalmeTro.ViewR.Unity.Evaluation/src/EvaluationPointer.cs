/*
 * Finds a target for the measurement ray. It asks the scene pointer first, and only if that misses
 * does it fall back to a physics raycast limited to the environment layers, converted to the ViewR
 * hit type. Both use the same length; when both miss, it returns null.
 */
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.Evaluation
{
    public class EvaluationPointer : IEvaluationPointer
    {
        private readonly IScenePointer m_ScenePointer;
        private readonly LayerMask m_EnvironmentLayerMask;
        private readonly float m_RayLength;

        public EvaluationPointer(IScenePointer scenePointer, LayerMask environmentLayerMask, float rayLength)
        {
            m_ScenePointer = scenePointer;
            m_EnvironmentLayerMask = environmentLayerMask;
            m_RayLength = rayLength;
        }

        public RaycastHit? PointsOnValidObject(Ray ray)
        {
            RaycastHit? hit = m_ScenePointer.PointsOnObject(ray, m_RayLength);

            if (!hit.HasValue)
            {
                if (Physics.Raycast(ray, out UnityEngine.RaycastHit nonMeasureHit, m_RayLength,
                    m_EnvironmentLayerMask))
                {
                    hit = nonMeasureHit.ConvertToViewRRaycastHit();
                }
            }

            return hit;
        }
    }
}
