/*
 * Holds inspector-editable settings for a panel: a source string, a flag marking it as relative,
 * and closeable, resizeable and draggable flags that all default to true. Each property reads and
 * writes its serialized field directly, with no checks.
 */
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK
{
    public class InfoPanel : SDKObjectBase
    {
        [SerializeField]
        private string m_Source;
        /// <summary>
        /// Setting this in code changes the same field the inspector edits.
        /// </summary>
        public string Source { get => m_Source; set => m_Source = value; }

        [SerializeField]
        private bool m_SourceIsRelative = true;
        public bool SourceIsRelative { get => m_SourceIsRelative; set => m_SourceIsRelative = value; }
        
        [SerializeField]
        private bool m_Closeable = true;
        public bool IsCloseable { get => m_Closeable; set => m_Closeable = value; }
        
        [SerializeField]
        private bool m_Resizeable = true;
        public bool IsResizeable { get => m_Resizeable; set => m_Resizeable = value; }
        
        [SerializeField]
        private bool m_Draggable = true;
        public bool IsDraggable { get => m_Draggable; set => m_Draggable = value; }
    }
}
