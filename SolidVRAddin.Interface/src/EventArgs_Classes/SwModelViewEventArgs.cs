/*
 * Concrete view event payload whose Clear sets both codes to -1, so a code the current
 * notification leaves alone reads as -1.
 */
using System;

namespace SolidVRAddin.Interface.EventArgs_Classes
{
    public class SwModelViewEventArgs : EventArgs, ISwModelViewEventArgs
    {
        public int DestroyType { get; set; }

        public int PaintType { get; set; }

        public SwModelViewEventArgs()
        {
        }

        public void Clear()
        {
            DestroyType = -1;
            PaintType = -1;
        }
    }
}
