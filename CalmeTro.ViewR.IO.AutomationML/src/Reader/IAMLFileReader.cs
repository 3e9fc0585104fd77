/*
 * Contract for loading a scene from a file asynchronously while reporting progress as a float.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public interface IAMLFileReader
    {
        Task<IScene> LoadSceneAsync(string filePath, Action<float> progress);
    }
}
