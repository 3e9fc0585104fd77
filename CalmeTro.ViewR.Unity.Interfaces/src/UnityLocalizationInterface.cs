/*
 * Sets up localization on Awake: points the manager at a LanguageFiles folder under streaming
 * assets, then applies the Inspector-chosen language.
 */
using UnityEngine;
using CalmeTro.ViewR.Localization;
using CalmeTro.ViewR.Common.Localization;

namespace CalmeTro.ViewR.Unity.Interfaces
{
    public class UnityLocalizationInterface : MonoBehaviour
    {
        [SerializeField] private Language m_language;

        private void Awake()
        {
            LocalizationManager.Instance.SetLocalizationHandler(new LocalizationHandler($"{Application.streamingAssetsPath}/LanguageFiles"));
            LocalizationManager.Instance.SetLanguage(m_language);
        }
    }
}
