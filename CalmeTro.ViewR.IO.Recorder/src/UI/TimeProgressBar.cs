/*
 * Shows recording progress as a ring fill and a time text. Assigning RecordingProgressState
 * redraws the UI, and SetBinding connects a binding to a named property of this component.
 * IsEnabled shows or hides the GameObject. The bar starts hidden because Awake applies the initial
 * false value.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.IO.Recorder.Progress;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.IO.Recorder.UI
{
    public class TimeProgressBar : MonoBehaviour, IInputElement, INotifyPropertyChanged, IDataBindingTarget
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [SerializeField]
        Image m_outerRing;
        [SerializeField]
        Image m_innerRing;
        [SerializeField]
        Text m_timeText;

        RecordingProgressState m_RecordingProgressState;

        public RecordingProgressState RecordingProgressState
        {
            get { return m_RecordingProgressState; }
            set
            {
                m_RecordingProgressState = value;
                RefreshUI(m_RecordingProgressState);
            }
        }

        public bool IsEnabled
        {
            get => m_IsEnabled;
            // Acts only on a change; setting the current value again does nothing.
            set
            {
                if (!m_IsEnabled && value)
                {
                    ActivateProgressBar();
                    m_IsEnabled = true;
                }
                else if (m_IsEnabled && !value)
                {
                    DeactivateProgressBar();
                    m_IsEnabled = false;
                }
            }
        }

        private bool m_IsEnabled = false;

        private List<DataBinding> m_DataBinding = new List<DataBinding>();

        public void SetBinding(DataBinding pDataBinding, string pTargetProperty)
        {
            // A binding that is already attached is ignored, so it is never connected twice.
            if (m_DataBinding.Contains(pDataBinding))
            {
                return;
            }

            m_DataBinding.Add(pDataBinding);

            Type type = this.GetType();
            // Looks up a public instance property declared directly on this component's runtime
            // type, not an inherited one.
            PropertyInfo targetProperty = type.GetProperty(pTargetProperty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            pDataBinding.ConnectBinding(this, targetProperty);
            pDataBinding.UpdateTarget();
        }

        private void Awake()
        {
            this.gameObject.SetActive(IsEnabled);
        }

        /// <summary>
        /// Picks one of three phases from CurrentTime. Before StartTime it shows a countdown with a
        /// minus sign and an empty ring, e.g. StartTime 5 and CurrentTime 2 give -00:03. Inside the
        /// window it shows the time since StartTime and the fraction done, e.g. a window of 2 to 12
        /// at time 7 gives 00:05 and 0.5. After EndTime it shows Encoding with a full ring.
        /// </summary>
        private void RefreshUI(RecordingProgressState recordingProgress)
        {
            float progress = 0;
            string timeString = "";

            if (recordingProgress.CurrentTime < recordingProgress.StartTime)
            {
                timeString = "-" + TimeSpan.FromSeconds(recordingProgress.StartTime - recordingProgress.CurrentTime).ToString(@"mm\:ss");
            }
            else if (recordingProgress.CurrentTime >= recordingProgress.StartTime && recordingProgress.CurrentTime <= recordingProgress.EndTime)
            {
                timeString = TimeSpan.FromSeconds(recordingProgress.CurrentTime - recordingProgress.StartTime).ToString(@"mm\:ss");
                progress = (recordingProgress.CurrentTime - recordingProgress.StartTime) / (recordingProgress.EndTime - recordingProgress.StartTime);
            }
            else if (m_RecordingProgressState.CurrentTime > m_RecordingProgressState.EndTime)
            {
                timeString = "Encoding";
                progress = 1;
            }
            m_innerRing.fillAmount = progress;
            m_timeText.text = timeString;
        }

        private void ActivateProgressBar()
        {
            this.gameObject.SetActive(true);
        }

        private void DeactivateProgressBar()
        {
            this.gameObject.SetActive(false);
        }
    }
}
