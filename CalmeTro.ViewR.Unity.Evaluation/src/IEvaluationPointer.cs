/*
 * Contract for the ray test used by measurements; a null result means no valid target.
 */
using UnityEngine;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

#pragma warning disable 1591

namespace CalmeTro.ViewR.Unity.Evaluation
{
    public interface IEvaluationPointer
    {
        RaycastHit? PointsOnValidObject( Ray ray );
    }
}
