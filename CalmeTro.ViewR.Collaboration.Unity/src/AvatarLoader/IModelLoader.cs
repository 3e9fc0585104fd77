using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    /// <summary>
    /// Interface for all model loaders
    /// </summary>
    public interface IModelLoader
    {
        /// <summary>
        /// Produces the mesh and its index map together. Returns true if loading succeeded.
        /// </summary>
        bool Load(Stream modelStream, out Mesh mesh, out int[] indexMap);
    }
}
