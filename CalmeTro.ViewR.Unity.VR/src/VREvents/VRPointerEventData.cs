/*
 * Carries a snapshot of a pointer's state for one pointer event. DragPosition holds the drag
 * helper object passed in. RayLength stays writable so handlers can change it, and VRPointer reads
 * it back after each drag call to resize its ray. Sender is also writable; the other values are
 * fixed at construction.
 */
using System;
using CalmeTro.ViewR.Common.User;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    public class VRPointerEventData : EventArgs
    {
        public GameObject DragPosition { get; private set; }
        public GameObject ActualPointedGameObject { get; private set; }
        public Vector3 PointerPosition { get; private set; }
        public Quaternion PointerRotation { get; private set; }
        public Vector3 PointerDirection { get; private set; }
        public float RayLength { get; set; }

        public IUser Sender { get; set; }
        public IWorldPointer WorldPointer { get; }

        public VRPointerEventData(GameObject dragHelper, GameObject actualPointedGameObject, Vector3 pointerPosition,
            Quaternion pointerRotation, Vector3 pointerDirection, float rayLength, IUser sender, IWorldPointer worldPointer )
        {
            DragPosition = dragHelper;
            ActualPointedGameObject = actualPointedGameObject;
            PointerPosition = pointerPosition;
            PointerRotation = pointerRotation;
            PointerDirection = pointerDirection;
            RayLength = rayLength;
            Sender = sender;
            WorldPointer = worldPointer;
        }
    }
}
