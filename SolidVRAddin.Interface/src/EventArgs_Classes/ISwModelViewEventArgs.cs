/*
 * Declares the payload for view notifications: two integer codes and a Clear that resets both.
 */
namespace SolidVRAddin.Interface.EventArgs_Classes
{
    public interface ISwModelViewEventArgs
    {
        int DestroyType { get; set; }

        int PaintType { get; set; }

        void Clear();
    }
}
