/*
 * Throttles the view's per-frame rendering event into a Tick raised at most about every 500 ms,
 * for periodic polling such as the visibility check.
 */
using System;
using CalmeTro.pConInterface.View;

namespace X3G_VR_Viewer.Entities
{
    public class Ticker : ITicker
    {
        public Ticker(IViewManagerAdapter viewManagerAdapter)
        {
            m_ViewManagerAdapter = viewManagerAdapter;
            m_ViewManagerAdapter.RenderingFrame += RenderingFrameHandler;
            m_FromMilliseconds = TimeSpan.FromMilliseconds(500);
        }

        public event EventHandler Tick;

        private void RenderingFrameHandler(object sender, EventArgs e)
        {
            // m_LastTick starts at DateTime's default, so the first rendered frame ticks; frames
            // in between are ignored, not queued.
            if (DateTime.Now - m_LastTick > m_FromMilliseconds)
            {
                m_LastTick = DateTime.Now;
                if (Tick != null)
                    Tick(this, EventArgs.Empty);
            }
        }

        private readonly IViewManagerAdapter m_ViewManagerAdapter;
        private readonly TimeSpan m_FromMilliseconds;
        private DateTime m_LastTick;
    }
}
