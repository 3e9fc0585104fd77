/*
 * Blocks the caller for about the given milliseconds while pumping window messages, until the
 * timer's first Tick disables it. Zero or negative values return at once.
 */
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace SolidVRAddin.ViewModels
{
    internal class MyTimer : IMyTimer
    {
        public void wait(int milliseconds)
        {
            var timer = new Timer();
            if (milliseconds == 0 || milliseconds < 0) return;
            timer.Interval = milliseconds;
            timer.Enabled = true;
            timer.Start();

            timer.Tick += (s, e) =>
            {
                timer.Enabled = false;
                timer.Stop();
            };

            // Tick arrives through the message queue, so this loop ends only because DoEvents runs
            // it.
            while (timer.Enabled)
            {
                Application.DoEvents();
            }
        }
    }
}
