/*
 * Contract for saving a scene to a path asynchronously, reporting progress as a float.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public interface IAMLSceneSaver
    {
        Task SaveSceneAsync(string filepath, IScene scene, Action<float> progress);
    }
}
