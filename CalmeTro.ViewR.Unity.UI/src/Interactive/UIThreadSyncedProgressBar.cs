/*
 * Lets worker threads set progress and visibility by queuing the actual ProgressBar updates on the
 * UI thread dispatcher, collapsing bursts of progress values so only the newest one is applied.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class UIThreadSyncedProgressBar : ProgressBar, IProgressBar
    {
        private IUIThreadDispatcher m_UiThreadDispatcher;

        private readonly object m_Lock = new object();
        private float m_ValueToSet = 0f;
        private bool m_Waiting = false;

        /// <summary>
        /// Setting 0.1, 0.2 and 0.3 before the dispatcher runs queues one SetProgress, which
        /// applies 0.3. Being declared new, this runs only for callers whose reference is typed as
        /// this class.
        /// </summary>
        public new float Progress
        {
            set
            {
                lock (m_Lock)
                {
                    m_ValueToSet = value;

                    if (m_Waiting)
                    {
                        return;
                    }

                    m_Waiting = true;
                }

                m_UiThreadDispatcher?.Enqueue(SetProgress);
            }
            get => base.Progress;
        }

        public new bool IsEnabled
        {
            set
            {
                if (m_UiThreadDispatcher != null)
                {
                    m_UiThreadDispatcher.Enqueue(() => base.IsEnabled = value);
                }
                else
                {
                    base.IsEnabled = value;
                }
            }
        }

        [Inject]
        public void Initialize(IUIThreadDispatcher uIThreadDispatcher)
        {
            m_UiThreadDispatcher = uIThreadDispatcher;
            // Makes Instance point at this component.
            m_Instance = this;
        }

        private void SetProgress()
        {
            lock (m_Lock)
            {
                base.Progress = m_ValueToSet;
                m_Waiting = false;
            }
        }
    }
}
