using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace SolidVRAddin.ViewModels
{
    /// <summary>
    /// Waits while keeping the Windows Forms message loop running, so UI and timer ticks are still
    /// processed.
    /// </summary>
    internal class MyTimer : IMyTimer
    {
        public void wait(int milliseconds)
        {
            var timer1 = new Timer();
            // Zero or negative waits return at once.
            if (milliseconds == 0 || milliseconds < 0) return;
            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();

            timer1.Tick += (s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
            };

            // Busy-waits on DoEvents until the tick handler disables the timer.
            while (timer1.Enabled)
            {
                Application.DoEvents();
            }
        }
    }
}
