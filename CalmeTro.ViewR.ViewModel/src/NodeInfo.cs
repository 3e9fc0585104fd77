/*
 * Name-keyed metadata list where names stay unique: adding an existing name is ignored, changing a
 * missing name adds it, and typed reads fall back to a string conversion or default(T).
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data;

namespace CalmeTro.ViewR.ViewModel
{
    [System.Obsolete("Will be replaced by MetaInformation")]
    public class NodeInfo
    {

        public int Count
        {
            get { return m_metaDataElements.Count; }
        }

        public MetaData[] MetaDataElements
        {
            // Builds a new array on every read.
            get { return m_metaDataElements.ToArray(); }
        }

        public void AddElement(MetaData metaData)
        {
            AddElement(metaData.Name, metaData.Category, metaData.Data);
        }
        public void AddElement(string name, object data)
        {
            // Entries added without a category go under "General".
            AddElement(name, "General", data);
        }
        public void AddElement(string name, string category, object data)
        {
            // An existing name keeps its first value; use ChangeElement to overwrite.
            if (GetElement(name) == null)
                m_metaDataElements.Add(new MetaData(name, category, data));
        }
        public void ChangeElement(MetaData metaData)
        {
            // The category of the passed MetaData is not used; a new entry made here goes under
            // "General".
            ChangeElement(metaData.Name, metaData.Data);
        }
        public void ChangeElement(string name, object data)
        {
            var element = GetElement(name);
            if (element != null)
                element.Data = data;
            else
                AddElement(name, data);
        }

        public T GetElementData<T>(string name)
        {
            var element = GetElement(name);
            if (element != null)
            {
                // Data is returned as is when assignable to T; if T is string, ToString() is used
                // instead, so Data 5 read as string gives "5", while read as double it gives 0.
                if (typeof(T).IsAssignableFrom(element.Data.GetType()))
                    return (T)element.Data;
                if (typeof(T).Equals(typeof(string)))
                    return (T)(object)element.Data.ToString();
            }
            return default(T);
        }
        public void RemoveElement(string name)
        {
            var element = GetElement(name);
            if (element != null)
                m_metaDataElements.Remove(element);
        }

        /// <summary>
        /// Linear search returning the first match; AddElement keeps names unique, so it is the
        /// only match.
        /// </summary>
        private MetaData GetElement(string name)
        {
            foreach (var element in m_metaDataElements)
            {
                if (element.Name == name)
                    return element;
            }
            return null;
        }

        private List<MetaData> m_metaDataElements = new List<MetaData>();
    }
}
