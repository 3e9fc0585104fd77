/*
 * Runtime driven by EvaluateMode: Evaluate is called each frame, and Dispose is called when the
 * runtime is replaced or the mode is exited.
 */
using System;

#pragma warning disable 1591

namespace CalmeTro.ViewR.Unity.Evaluation
{
    public interface IEvaluationRuntime : IDisposable
    {
        void Evaluate();
    }
}
