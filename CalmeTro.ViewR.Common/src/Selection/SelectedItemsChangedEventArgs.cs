using System;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Raised by a selector after its selected items changed; the items are read from the
    /// selector.
    /// </summary>
    public class SelectedItemsChangedEventArgs : EventArgs
    {
    }
}
