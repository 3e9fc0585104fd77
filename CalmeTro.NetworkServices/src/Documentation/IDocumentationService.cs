/*
 * Exposes a documentation file path and an in-progress flag, each with a change event. Queries
 * answer through callbacks instead of return values.
 */
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices.Documentation
{
    public interface IDocumentationService
    {
        event EventHandler<ProcessEventArgs> FilePathChanged;
        event EventHandler<ProcessEventArgs> InProgressChanged;

        void SetFilePath(string path);
        void RequestDataFilePath(Action<string> responseReceiver);
        void RequestDataInProgress(Action<bool> responseReceiver);
    }
}
