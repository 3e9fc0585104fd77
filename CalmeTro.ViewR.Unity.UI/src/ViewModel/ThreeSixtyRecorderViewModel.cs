/*
 * Runs recordings through a ThreeSixtyRecorder built from image, sequence and video recorders that
 * share one image sensor and one disk serializer. It publishes progress and recording state to a
 * TimeProgressBar through data bindings. The ProgressProvider feeds its progress events back into
 * RecordingProgressState, and IsRecording drives the bar's enabled state. StartRecording runs each
 * recording on a background task.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.IO.Recorder;
using CalmeTro.ViewR.IO.Recorder.Progress;
using CalmeTro.ViewR.IO.Recorder.Recorders;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using CalmeTro.ViewR.IO.Recorder.UI;
using System;
using System.Threading.Tasks;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class ThreeSixtyRecorderViewModel : ViewModelBase, IThreeSixtyRecorderViewModel
    {
        private ThreeSixtyRecorder m_threeSixtyRecorder;

        private RecordingProgressState m_recordingProgressState;
        private bool m_isRecording;
        private IApplicationInterface m_ApplicationInterface;
        private readonly ImageSensor m_ImageSensor;
        private ProgressProvider m_ProgressProvider;

        public RecordingProgressState RecordingProgressState
        {
            get { return m_recordingProgressState; }
            set { SetProperty(ref m_recordingProgressState, value); }
        }

        public bool IsRecording
        {
            get { return m_isRecording; }
            set { SetProperty(ref m_isRecording, value); }
        }

        public ThreeSixtyRecorderViewModel(IApplicationInterface applicationInterface, TimeProgressBar progressBar, ImageSensor imageSensor)
        {
            m_ApplicationInterface = applicationInterface;
            m_ImageSensor = imageSensor;

            // The provider is created before the recorder, so the same instance is handed to the
            // recorder and subscribed to by this view model.
            m_ProgressProvider = new ProgressProvider(m_ApplicationInterface);

            // These bindings make the bar follow RecordingProgressState and enable it only while
            // IsRecording is true.
            var bindingProgress = new DataBinding(this, nameof(RecordingProgressState));
            progressBar.SetBinding(bindingProgress, nameof(TimeProgressBar.RecordingProgressState));

            var bindingIsEnabled = new DataBinding(this, nameof(IsRecording));
            progressBar.SetBinding(bindingIsEnabled, nameof(TimeProgressBar.IsEnabled));

            m_threeSixtyRecorder = CreateNewThreeSixtyRecorder();
            m_ProgressProvider.RecordingProgressStateChanged += HandleProgressChanged;
        }

        private ThreeSixtyRecorder CreateNewThreeSixtyRecorder()
        {
            var diskSerializer = new DiskSerializer();

            return new ThreeSixtyRecorder(
                      new ImageRecorder(m_ImageSensor, diskSerializer),
                      new SequenceRecorder(m_ImageSensor, diskSerializer, m_ApplicationInterface),
                      new VideoRecorder(m_ImageSensor, diskSerializer, m_ApplicationInterface),
                      m_ProgressProvider);
        }

        private void HandleProgressChanged(object sender, RecordingProgressState e)
        {
            RecordingProgressState = e;
        }

        public void StartRecording(RecorderArgs recorderSettings)
        {
            // Calls made while IsRecording is true are ignored without any notice.
            if (!IsRecording)
            {
                // StartNew with an async lambda returns a Task<Task> that is not awaited here. The
                // caller therefore returns at once and does not wait for the recording.
                Task.Factory.StartNew(async () =>
                {
                    IsRecording = true;
                    try
                    {
                        await m_threeSixtyRecorder.DoRecording(recorderSettings);
                    }
                    catch (Exception e)
                    {
                        // The exception is logged, and IsRecording is still reset to false
                        // afterwards, so a failed recording does not block later ones.
                        Debug.LogError(e);
                    }
                    IsRecording = false;
                });
            }
        }
    }
}
