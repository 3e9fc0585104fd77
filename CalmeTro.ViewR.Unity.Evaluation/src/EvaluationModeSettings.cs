/*
 * Settings asset that decides whether evaluation mode is offered, loaded by
 * EvaluationModeActivator from the config bundle by its type name. It defaults to available.
 */
#pragma warning disable 1591

using UnityEngine;

namespace CalmeTro.ViewR.Unity.Evaluation
{
    [ CreateAssetMenu( menuName = "CalmeTro/Settings/EvaluationModeSettings",
        fileName = "EvaluationModeSettings" )
    ]
    public class EvaluationModeSettings : ScriptableObject
    {
        public const string SettingsName = nameof(EvaluationModeSettings);

        public bool IsEvaluationModeAvailable
        {
            get { return m_evalutionModeSettings; }
            set { m_evalutionModeSettings = value; }
        }

        [ SerializeField ]
        private bool m_evalutionModeSettings = true;
    }
}
