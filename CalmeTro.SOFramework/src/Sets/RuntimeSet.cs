/*
 * Asset keeping a list of unique items: Add ignores an item already present and Remove ignores a
 * missing one. Items returns a fresh array each time, so changing that array leaves the set
 * untouched.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.SOFramework.Sets
{
    public abstract class RuntimeSet<T> : ScriptableObject
    {
        [SerializeField] private List<T> m_items = new List<T>();
        public T[] Items
        {
            get
            {
                return m_items.ToArray();
            }
        }
        public void Add(T item)
        {
            if (!m_items.Contains(item))
            {
                m_items.Add(item);
            }
        }
        public void Remove(T item)
        {
            if (m_items.Contains(item))
            {
                m_items.Remove(item);
            }
        }
    }
}
