/*
 * Wraps the cursor's lock mode and visibility so controllers can hide and lock the pointer.
 */
using UnityEngine;

namespace CalmeTro.IndependentViewport
{
    public interface ICursorController
    {
        CursorLockMode LockState { get; set; }
        bool IsVisible { get; set; }
    }
}
