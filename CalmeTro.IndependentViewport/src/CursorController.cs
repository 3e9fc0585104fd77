/*
 * Exposes Unity's global cursor lock mode and visibility through ICursorController by reading and
 * writing the static Cursor properties directly.
 */
using UnityEngine;

namespace CalmeTro.IndependentViewport
{
    public class CursorController : ICursorController
    {
        public CursorLockMode LockState
        {
            get => Cursor.lockState;
            set => Cursor.lockState = value;
        }

        public bool IsVisible
        {
            get => Cursor.visible;
            set => Cursor.visible = value;
        }
    }
}
