/*
 * Immutable event data for ObservableList: the element involved and which kind of change happened,
 * both fixed at construction.
 */
using System;

namespace CalmeTro.ViewR.Data
{
	public class ObservableListEventArgs<T> : EventArgs
	{
        public ObservableListAction Action { get; }

		public T Element { get; }

        public ObservableListEventArgs(T element, ObservableListAction action)
        {
            Element = element;
            Action = action;
        }
	}
}
