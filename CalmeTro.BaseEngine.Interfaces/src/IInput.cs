using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.BaseEngine.Interfaces
{
    /// <summary>
    /// Standard interface for input managers.
    /// Such a manager has to be able to return
    /// states for keyboard and mouse events.
    /// </summary>
    public interface IInput
    {
        /// <summary>
        /// Axes are looked up by a name string, so a misspelled name cannot be caught at compile
        /// time.
        /// </summary>
        float GetAxisRaw(string axisName);
        /// <summary>
        /// Returns whether the given button is pressed or not.
        /// </summary>
        /// <param name="buttonName">Name of the button to check.</param>
        /// <returns>True if the button is pressed, otherwise false.</returns>
        bool GetButton(String buttonName);

        /// <summary>
        /// The Down and Up variants stand beside GetButton, which reports the held state; buttons
        /// are also named by string.
        /// </summary>
        bool GetButtonDown(string buttonName);
        bool GetButtonUp(string buttonName);

        /// <summary>
        /// Informs about a keystroke of the given keycode.
        /// </summary>
        /// <param name="keycode">Keycode of the key to check.</param>
        /// <returns>True if the key is down, otherwise false.</returns>
        bool GetKeyDown(InputGesture.KeyCode keycode);

        /// <summary>
        /// Informs about releasing a key with the given keycode.
        /// </summary>
        /// <param name="keycode">Keycode of the key to check.</param>
        /// <returns>True if the key is released, otherwise false.</returns>
        bool GetKeyUp(InputGesture.KeyCode keycode);

        /// <summary>
        /// Informs about pressing a key with the given keycode.
        /// </summary>
        /// <param name="keycode">Keycode of the key to check.</param>
        /// <returns>True if the key is pressed, otherwise false.</returns>
        bool GetKey(InputGesture.KeyCode keycode);
        /// <summary>
        /// Declared as a method, not a property, so each call asks the implementation anew.
        /// </summary>
        Vector2 MousePosition();
        /// <summary>
        /// Mouse buttons are addressed by int index, not by name or KeyCode; the interface sets no
        /// valid range for it.
        /// </summary>
        bool GetMouseButtonDown(int buttonIndex);
        bool GetMouseButtonUp(int buttonIndex);
        bool GetMouseButton(int buttonIndex);
    }
}
