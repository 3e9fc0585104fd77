/*
 * Concrete application event payload; SwApplication keeps one instance, resets it with ClearAll
 * and then fills the fields each notification uses.
 */
using System;

namespace SolidVRAddin.Interface.EventArgs_Classes
{
    public class SwApplicationEventArgs : System.EventArgs, ISwApplicationEventArgs
    {
        public object Obj { get; set; }

        public int DocType { get; set; }

        public string DocTitle { get; set; }

        public string DocPath { get; set; }

        public string TemplateName { get; set; }

        public string FileName { get; set; }

        public SwApplicationEventArgs()
        {
        }

        public void ClearAll()
        {
            Obj = null;
            // Strings go back to empty rather than null, so handlers can read any text field
            // without a null check; only Obj returns to null.
            DocType = -1;
            DocTitle = "";
            DocPath = "";
            TemplateName = "";
            FileName = "";
        }
    }
}
