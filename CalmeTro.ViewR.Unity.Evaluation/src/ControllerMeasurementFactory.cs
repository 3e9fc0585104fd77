/*
 * Gives every ControllerMeasurement it builds the same evaluation pointer, so a caller supplies
 * only the owning EvaluateMode.
 */
namespace CalmeTro.ViewR.Unity.Evaluation
{
    public class ControllerMeasurementFactory
    {
        private readonly IEvaluationPointer m_EvaluationPointer;

        public ControllerMeasurementFactory(IEvaluationPointer evaluationPointer)
        {
            m_EvaluationPointer = evaluationPointer;
        }

        public ControllerMeasurement MakeControllerMeasurement(EvaluateMode evaluateMode)
        {
            return new ControllerMeasurement(evaluateMode, m_EvaluationPointer);
        }
    }
}
