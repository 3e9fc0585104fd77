using System;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.Button
{
    /// <summary>
    /// Simple labelled button; both references must be set in the inspector.
    /// </summary>
    public class ButtonUI : MonoBehaviour
    {
        [SerializeField]
        Text m_label = default;
        [SerializeField]
        UnityEngine.UI.Button m_button = default;

        /// <summary>
        /// Set label with given String
        /// </summary>
        /// <param name="txt"></param>
        public void SetLabel(string txt)
        {
            this.m_label.text = txt;
        }
        /// <summary>
        /// set action with given action.
        /// </summary>
        /// <param name="action"></param>
        public void SetAction(Action action)
        {
            // Listeners add up; calling this twice runs both actions on every click.
            this.m_button.onClick.AddListener(action.Invoke);
        }
    }
}
