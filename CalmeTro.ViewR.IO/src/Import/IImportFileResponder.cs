/*
 * Contract for receiving import progress, the resulting node with its status, a start notice and a
 * finished event.
 */
using System;
using CalmeTro.ViewR.Common.Status;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public interface IImportFileResponder : IProgress<float>
    {
        void Respond(Tuple<INode, Operation_Status> nodeAndStatus, string filepath);

        void ImportStarted();
        event Action<string> FileImportFinished;
    }
}
