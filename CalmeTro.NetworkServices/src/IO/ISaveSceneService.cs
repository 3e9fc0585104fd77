/*
 * Starts a scene save to a path and reports asynchronously whether saving is running.
 */
using System.Threading.Tasks;

namespace CalmeTro.NetworkServices.IO
{
    public interface ISaveSceneService
    {
        void SaveScene(string filepath);
        Task<bool> IsInSavingProcessAsync();
    }
}
