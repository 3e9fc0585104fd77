/*
 * Asset holding a serialized value that raises Changed with the new value whenever the Value
 * setter stores a different one. Comparison uses object.Equals, so assigning 5 over 5 raises
 * nothing.
 */
using System;
using UnityEngine;
namespace CalmeTro.SOFramework.Observable
{
    public class SOObservable<T> : ScriptableObject
    {
        public event Action<T> Changed;
        [SerializeField] private T m_value;
        public T Value
        {
            get
            {
                return m_value;
            }
            set
            {
                if (!object.Equals(m_value, value))
                {
                    m_value = value;
                    OnChanged();
                }
            }
        }
        private void OnChanged()
        {
            Changed?.Invoke(m_value);
        }
    }
}
