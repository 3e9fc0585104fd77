/*
 * Plays a splash sequence driven by a step counter: the logo fades in and out, then the title does
 * the same, then the loading icon fades in and stays, and then the license is checked. Each fade
 * coroutine calls NextSequenceStep when it finishes, so the steps chain with no central loop. A
 * valid license loads build index 1 asynchronously; otherwise the injected missing-license window
 * is activated.
 */
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.TweenEngine.Tween;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.ViewR.Unity.Scenes.Startup
{
    public class StartupSequence : MonoBehaviour
    {
        [Inject] private ILicenseManager m_LicenseManager;
        [Inject] private MissingLicenseWindow m_MissingLicenseWindow;
        [SerializeField] private CanvasGroup m_viewrCanvasGroup;
        [SerializeField] private CanvasGroup m_logoCanvasGroup;
        [SerializeField] private CanvasGroup m_iconCanvasGroup;
        [SerializeField] private Text m_detailText;
        /// <summary>
        /// Index of the next case that NextSequenceStep runs; only 0 to 3 do anything.
        /// </summary>
        private int step;

        private void Start()
        {
            // All groups start invisible, so nothing shows before its fade.
            m_viewrCanvasGroup.alpha = 0f;
            m_logoCanvasGroup.alpha = 0f;
            m_iconCanvasGroup.alpha = 0f;
            NextSequenceStep();
        }

        private void NextSequenceStep()
        {
            switch (step)
            {
                case 0:
                    // The second argument is the number of seconds held at full opacity: 1 s for
                    // the logo and 2 s for the title.
                    StartCoroutine(FadeUIElement(m_logoCanvasGroup, 1f));
                    break;
                case 1:
                    StartCoroutine(FadeUIElement(m_viewrCanvasGroup, 2f));
                    break;
                case 2:
                    StartCoroutine(FadeUIElementIn(m_iconCanvasGroup));
                    break;
                case 3:
                    m_detailText.text = "Checking License";
                    if (m_LicenseManager == null)
                        throw new Exception("Injected Zenject variable is null!");
                    // Any status other than Valid hands control to the license window, and the
                    // sequence ends here.
                    if (m_LicenseManager.ValidateLicense() == LicenseStatus.Valid)
                    {
                        m_detailText.text = "Building virtual environment";
                        SceneManager.LoadSceneAsync(1);
                    } else
                    {
                        m_MissingLicenseWindow.gameObject.SetActive(true);
                    }

                    break;
            }

            // Incremented after the switch, so the case just started is not repeated when its
            // coroutine calls back.
            step++;
        }

        private IEnumerator FadeUIElement(CanvasGroup canvasGroupElement, float waitTime)
        {
            // The finish callbacks capture this flag; the loop below polls it once per frame until
            // the tween ends.
            var nextStep = false;
            new FloatTween(0.025f)
                .SetOnStepAction(f => { canvasGroupElement.alpha = f; })
                .SetOnFinishAction(f =>
                {
                    canvasGroupElement.alpha = f;
                    nextStep = true;
                })
                .DoTween(0f, 1f);
            while (!nextStep)
                yield return null;
            yield return new WaitForSeconds(waitTime);
            // The same captured flag signals the end of the fade-out, so it must be cleared first.
            nextStep = false;
            new FloatTween(0.025f)
                .SetOnStepAction(f => { canvasGroupElement.alpha = f; })
                .SetOnFinishAction(f =>
                {
                    canvasGroupElement.alpha = f;
                    nextStep = true;
                })
                .DoTween(1f, 0f);
            while (!nextStep)
                yield return null;

            NextSequenceStep();
        }

        private IEnumerator FadeUIElementIn(CanvasGroup canvasGroupElement)
        {
            var nextStep = false;
            new FloatTween(0.025f)
                .SetOnStepAction(f => { canvasGroupElement.alpha = f; })
                .SetOnFinishAction(f =>
                {
                    canvasGroupElement.alpha = f;
                    nextStep = true;
                })
                .DoTween(0f, 1f);
            while (!nextStep)
                yield return null;

            NextSequenceStep();
        }
    }
}
