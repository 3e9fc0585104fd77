using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Data
{
    /// <summary>
    /// A list that raises ListChanged after every change that goes through it.
    /// </summary>
    public interface IObservableList<T> : IList<T>
    {
        event EventHandler<ObservableListEventArgs<T>> ListChanged;
    }
}
