using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Interfaces
{
    /// <summary>
    /// Abstraction to have an interface ONLY for offline and in the editor
    /// </summary>
    public interface ISDKObjectsHandler
    {
        /// <summary>
        /// Replaces the SDK objects.
        /// </summary>
        /// <param name="rootNode">The root node.</param>
        void ReplaceSDKObjects(GameObject rootNode, string filePath);
    }
}
