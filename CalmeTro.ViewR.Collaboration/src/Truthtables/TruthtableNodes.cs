/*
 * Ordered table of node ids and their transform data, kept in two parallel lists whose entries
 * line up by index. Add appends to both lists and Clear empties both, so the lists keep the same
 * length. Duplicate ids are allowed, and lookups return the first match.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Collaboration.Truthtables
{
    public class TruthtableNodes
    {
        private readonly List<string> m_Ids;
        private readonly List<TruthtableNodesData> m_Data;

        /// <summary>
        /// Builds a new set on each read, so duplicates collapse and its size can be smaller than
        /// Count.
        /// </summary>
        public HashSet<string> Keys => new HashSet<string>(m_Ids);
        public int Count => m_Ids.Count;

        public (string, TruthtableNodesData) this[int i]
        {
            get
            {
                // Valid indices run from 0 to Count - 1.
                if (i < 0 || i >= Count) throw new ArgumentOutOfRangeException();

                return (m_Ids[i], m_Data[i]);
            }
        }

        public TruthtableNodes()
        {
            m_Ids = new List<string>();
            m_Data = new List<TruthtableNodesData>();
        }

        public void Add(string id, TruthtableNodesData truthtableNodesData)
        {
            m_Ids.Add(id);
            m_Data.Add(truthtableNodesData);
        }

        public void Clear()
        {
            m_Ids.Clear();
            m_Data.Clear();
        }

        public TruthtableNodesData FindTransform(string id)
        {
            if (id == null) throw new ArgumentNullException();

            var index = m_Ids.FindIndex(s => s == id);
            // Returns null when the id is absent, whereas a null id throws instead.
            return index < 0 ? null : m_Data[index];
        }

        public bool ContainsID(string id)
        {
            return m_Ids.Contains(id);
        }
    }
}
