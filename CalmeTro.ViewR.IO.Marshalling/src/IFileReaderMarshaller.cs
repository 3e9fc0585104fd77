/*
 * Contract for reading a file into an IScene while reporting progress through a float callback.
 */
using System;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public interface IFileReaderMarshaller
    {
        IScene ReadFile(string filepath, IFileReaderSettings fileReaderSettings, Action<float> progressCallback);
    }
}
