using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface for a world space pointer 
    /// </summary>
    public interface IWorldPointer
    {
        /// <summary>
        /// Gets the instance of the game object that is actual pointed on
        /// </summary>
        GameObject ActualPointedGameObject { get; }

        /// <summary>
        /// Gets the instance of the game object that is actual dragged
        /// </summary>
        GameObject ActualDraggedGameObject { get; }
    }
}
