#pragma warning disable 1591

using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.Evaluation
{
    /// <summary>
    /// The label on the measurement segment prefab: the segment's length and its deltas along
    /// ViewR's axes, each shown in millimetres ("1118.0 mm").
    /// </summary>
    public class MeasurementSegmentUI : MonoBehaviour, IMeasurementSegmentUI
    {
        [SerializeField]
        private Text m_AbsoluteText;

        /// <summary>
        /// The x, y and z delta texts, in this order.
        /// </summary>
        [SerializeField]
        private Text[] m_DeltaTexts = new Text[3];

        public void SetAbsoluteValue(float absolute)
        {
            m_AbsoluteText.text = Millimetres(absolute);
        }

        public void SetDeltaValues(float x, float y, float z)
        {
            m_DeltaTexts[0].text = "X: " + Millimetres(x);
            m_DeltaTexts[1].text = "Y: " + Millimetres(y);
            m_DeltaTexts[2].text = "Z: " + Millimetres(z);
        }

        public string[] GetDeltaValueTexts()
        {
            return m_DeltaTexts.Select(text => text.text).ToArray();
        }

        public string GetAbsoluteValueText()
        {
            return m_AbsoluteText.text;
        }

        public void SetDeltaValuesActive(bool isActive)
        {
            foreach (Text text in m_DeltaTexts)
                text.gameObject.SetActive(isActive);
        }

        private static string Millimetres(float value)
        {
            return value.ToString("0.0", CultureInfo.InvariantCulture) + " mm";
        }
    }
}
