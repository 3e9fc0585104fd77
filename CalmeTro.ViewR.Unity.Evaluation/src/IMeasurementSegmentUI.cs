/*
 * Segment label component; ControllerMeasurement calls only the two setters, passing values scaled
 * by 1000.
 */
namespace CalmeTro.ViewR.Unity.Evaluation
{
    public interface IMeasurementSegmentUI
    {
        void SetAbsoluteValue(float absolute);
        void SetDeltaValues(float x, float y, float z);
        string[] GetDeltaValueTexts();
        string GetAbsoluteValueText();
        void SetDeltaValuesActive(bool isActive);
    }
}
