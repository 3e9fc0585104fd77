using System;
using CalmeTro.ViewR.Common.User;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Names the user who selected or deselected an item.
    /// </summary>
    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(IUser user)
        {
            User = user;
        }

        public IUser User { get; }
    }
}
