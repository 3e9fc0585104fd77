/*
 * A button that can register a click callback and be shown or hidden.
 */
using UnityEngine.Events;

namespace CalmeTro.IndependentViewport.UI
{
    public interface IToggleButton
    {
        void RegisterClickedAction(UnityAction onClicked);
        void SetButtonVisibility(bool visible);
    }
}
