/*
 * A list wrapper that raises ListChanged after each change made through it, passing the affected
 * element and an action of Add, Remove, Update or Clear. Reads and lookups go straight to the
 * inner List<T>. Every mutation updates the list first and then notifies, so handlers see the new
 * state.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Data
{
    public class ObservableList<T> : IObservableList<T>
    {
        public event EventHandler<ObservableListEventArgs<T>> ListChanged;
        private List<T> m_List;

        public int Count => m_List.Count;

        public bool IsReadOnly => false;


        /// <summary>
        /// Items copied in here raise no events, since no handler can be attached before the
        /// constructor ends.
        /// </summary>
        public ObservableList(IEnumerable<T> enumerator) : this()
        {
            m_List.AddRange(enumerator);
        }

        public ObservableList()
        {
            m_List = new List<T>();
        }
        public IEnumerator<T> GetEnumerator()
        {
            return m_List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        public void Add(T item)
        {
            m_List.Add(item);
            OnListChanged(item, ObservableListAction.Add);
        }

        /// <summary>
        /// An insert is reported with the same Add action, so handlers are not told the position.
        /// </summary>
        public void Insert(int index, T item)
        {
            m_List.Insert(index, item);
            OnListChanged(item, ObservableListAction.Add);
        }

        public bool Contains(T item)
        {
            return m_List.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_List.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            // Only a successful removal raises an event. Removing an item that is not present just
            // returns false.
            bool removed = m_List.Remove(item);
            if (removed)
                OnListChanged(item, ObservableListAction.Remove);
            return removed;
        }

        public void RemoveAt(int index)
        {
            T element = m_List[index];
            // Going through Remove keeps a single place that raises the Remove event.
            Remove(element);
        }

        public int IndexOf(T item)
        {
            return m_List.IndexOf(item);
        }

        public void Clear()
        {
            m_List.Clear();
            // The event carries default(T) because no single element applies, and it fires even if
            // the list was already empty.
            OnListChanged(default(T), ObservableListAction.Clear);
        }

        public T this[int index]
        {

            get
            {
                return m_List[index];
            }

            set
            {
                m_List[index] = value;
                // Update carries only the new value, not the replaced one. A bad index throws from
                // the inner list before any event is raised.
                OnListChanged(value, ObservableListAction.Update);
            }
        }

        void OnListChanged(T element, ObservableListAction action)
        {
            // Handlers run synchronously on the caller's thread, and the null-conditional call
            // skips raising when nobody has subscribed.
            ListChanged?.Invoke(this, new ObservableListEventArgs<T>(element, action));
        }

    }


}
