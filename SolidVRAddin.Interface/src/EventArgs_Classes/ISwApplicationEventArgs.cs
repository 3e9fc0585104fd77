/*
 * Declares the payload contract for application notifications: mutable document fields plus
 * ClearAll, which resets them before each notification fills them in.
 */
namespace SolidVRAddin.Interface.EventArgs_Classes
{
    public interface ISwApplicationEventArgs
    {
        object Obj { get; set; }
             
        int DocType { get; set; }
             
        string DocTitle { get; set; }
             
        string DocPath { get; set; }
             
        string TemplateName { get; set; }
             
        string FileName { get; set; }
         
        void ClearAll();
    }
}
