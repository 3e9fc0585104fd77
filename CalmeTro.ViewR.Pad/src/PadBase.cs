/*
 * Base for pad views; PadResizeButton finds the pad's root transform through this type.
 */
using CalmeTro.ViewR.Unity.Common.UI.View;

namespace CalmeTro.ViewR.Pad
{
    public abstract class PadBase : UIInputElementUnity
    {
    }
}
