using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface for a VR pointer event system. Responsible for managing 
    /// pointer pair states, changes, and processing new data into pointer events  
    /// </summary>
    public interface IVRPointerEventSystem
    {
        /// <summary>
        /// Registers a pointer to an event system
        /// </summary>
        /// <param name="pointer">The pointer to be registered to the event system</param>
        void RegisterPointer(IWorldPointer pointer);

        /// <summary>
        /// Processes a given pointer event data to fire a pointer enter event
        /// </summary>
        /// <param name="pointer">The pointer that enteres the game object</param>
        /// <param name="gameObjectToEnter">The game object to be hit by the pointer</param>
        /// <param name="e">The pointer event data</param>
        /// <returns></returns>
        bool PointerEnter(IWorldPointer pointer, GameObject gameObjectToEnter, VRPointerEventData e);

        /// <summary>
        /// Processes a given pointer event data to fire a pointer exit event
        /// </summary>
        /// <param name="pointer">The pointer that exits the game object</param>
        /// <param name="gameObjectToExit">The game object the pointer exits</param>
        /// <param name="e">The pointer event data</param>
        void PointerExit(IWorldPointer pointer, GameObject gameObjectToExit, VRPointerEventData e);

        /// <summary>
        /// Processes a given pointer event data to fire a pointer begin drag event
        /// </summary>
        /// <param name="pointer">The pointer that tries to drag a game object</param>
        /// <param name="gameObjectToBeginDrag">The game object to be dragged by the pointer</param>
        /// <param name="e">The pointer event data</param>
        /// <returns></returns>
        bool PointerBeginDrag(IWorldPointer pointer, GameObject gameObjectToBeginDrag, VRPointerEventData e);

        /// <summary>
        /// Processes a given pointer event data to fire a pointer drag event
        /// </summary>
        /// <param name="pointer">The pointer drags a game object</param>
        /// <param name="gameObjectToDrag">The game object to be dragged by the pointer</param>
        /// <param name="e">The pointer event data</param>
        void PointerDrag(IWorldPointer pointer, GameObject gameObjectToDrag, VRPointerEventData e);

        /// <summary>
        /// Processes a given pointer event data to fire a pointer end drag event
        /// </summary>
        /// <param name="pointer">The pointer that ends dragging a game object</param>
        /// <param name="gameObjectToEndDrag">The game object that stops being dragged by the pointer</param>
        /// <param name="e">The pointer event data</param>
        void PointerEndDrag(IWorldPointer pointer, GameObject gameObjectToEndDrag, VRPointerEventData e);

        /// <summary>
        /// Processes a given pointed event data to fire a pointer click event
        /// </summary>
        /// <param name="pointer">The pointer that clicks on a game object</param>
        /// <param name="gameObjectToClick">The game object that gets clicked</param>
        /// <param name="e">The pointer event data</param>
        /// <returns></returns>
        bool PointerClick(IWorldPointer pointer, GameObject gameObjectToClick, VRPointerEventData e);

        /// <summary>
        /// Gets or sets the pointer tool that is to be set for an instance of the
        /// VR pointer event system
        /// </summary>
        IPointerTool PointerTool { get; set; }
    }
}
