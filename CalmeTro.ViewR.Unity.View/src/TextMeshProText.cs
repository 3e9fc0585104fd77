using UnityEngine;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// A text label (e.g. an avatar's name tag) over the text component on the same object.
    /// </summary>
    [RequireComponent(typeof(UnityEngine.UI.Text))]
    public class TextMeshProText : MonoBehaviour, ITextMeshProText
    {
        private UnityEngine.UI.Text m_Label;

        private UnityEngine.UI.Text Label => m_Label != null ? m_Label : m_Label = GetComponent<UnityEngine.UI.Text>();

        public string Text
        {
            get => Label.text;
            set => Label.text = value;
        }

        public Color Color
        {
            get => Label.color;
            set => Label.color = value;
        }
    }
}
