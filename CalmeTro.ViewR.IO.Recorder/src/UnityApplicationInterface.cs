/*
 * Unity implementation of the host hooks. Update raises FrameCallback once per rendered frame.
 * Every query or setting is marshalled to the main thread through the dispatcher; results are
 * captured by the lambda and returned after it runs.
 */
using UnityEngine;
using System.Threading.Tasks;
using CalmeTro.ViewR.Common.UI.Data;
using System.IO;
using System;
using CalmeTro.ViewR.Unity.Common;

namespace CalmeTro.ViewR.IO.Recorder
{
    public class UnityApplicationInterface : MonoBehaviour, IApplicationInterface
    {
        public event EventHandler FrameCallback;

        public IUIThreadDispatcher ThreadDispatcher { get; set; }

        public async Task<float> GetApplicationTimeAsync()
        {
            var time = 0f;
            await ThreadDispatcher.MainThreadExecuteAsync(() =>
            {

                time = Time.time;
            }, false);
            return time;
        }

        public async Task<string> GetFFMpegPathAsync()
        {
            var path = "";
            await ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                path = Path.Combine(Application.streamingAssetsPath, "Recorder", "ffmpeg.exe");
            }, false);
            return path;
        }

        bool m_prepared = false;

        public async Task PrepareApplicationAsync()
        {
            await ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                // A fixed capture rate makes Time.time advance exactly 1/25 s per frame, whatever
                // the real render time. This matches the 25 fps passed to the encoder.
                Time.captureFramerate = 25;

                m_prepared = true;
            }, false);
        }

        public async Task UnPrepareApplicationAsync()
        {
            await ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                // Zero returns Time to real-time progression.
                Time.captureFramerate = 0;

                m_prepared = false;
            }, false);
        }

        private void Start()
        {
            // Falls back to a dispatcher found in the scene if none was injected.
            if (ThreadDispatcher == null) ThreadDispatcher = FindObjectOfType<UnityMainThreadDispatcher>();
        }

        private void Update()
        {
            FrameCallback?.Invoke(this, EventArgs.Empty);
        }
    }
}
