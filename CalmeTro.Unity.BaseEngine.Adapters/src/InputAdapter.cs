/*
 * Answers the engine's input queries by passing each one straight to Unity's static Input class
 * and returning its value. Axis and button names go through unchanged. Key codes are cast across
 * enum types, and the mouse position is repacked into the engine's own Vector2 type. The class
 * keeps no state, so all results reflect Unity's input for the current frame.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.BaseEngine.Interfaces;
using UnityEngine;
using Vector2 = CalmeTro.ViewR.Data.Geometry.Vector2;

namespace CalmeTro.Unity.BaseEngine.Adapters
{
    public class InputAdapter : IInput
    {
        public float GetAxisRaw(string axisName)
        {
            return Input.GetAxisRaw(axisName);
        }

        public bool GetButton(string buttonName)
        {
            return Input.GetButton(buttonName);
        }

        public bool GetButtonDown(string buttonName)
        {
            return Input.GetButtonDown(buttonName);
        }

        public bool GetButtonUp(string buttonName)
        {
            return Input.GetButtonUp(buttonName);
        }

        public bool GetKeyDown(InputGesture.KeyCode keycode)
        {
            // The cast converts by underlying integer value, so each InputGesture.KeyCode member
            // must share its number with the Unity KeyCode it stands for, or a different key is
            // tested.
            return Input.GetKeyDown((KeyCode)keycode);
        }

        public bool GetKeyUp(InputGesture.KeyCode keycode)
        {
            return Input.GetKeyUp((KeyCode)keycode);
        }

        public bool GetKey(InputGesture.KeyCode keycode)
        {
            return Input.GetKey((KeyCode)keycode);
        }

        public Vector2 MousePosition()
        {
            // Only x and y are copied into the engine's 2D vector, and Unity's z component is
            // dropped.
            return new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        }
        
        public bool GetMouseButtonDown(int buttonIndex)
        {
            return Input.GetMouseButtonDown(buttonIndex);
        }

        public bool GetMouseButtonUp(int buttonIndex)
        {
            return Input.GetMouseButtonUp(buttonIndex);
        }

        public bool GetMouseButton(int buttonIndex)
        {
            return Input.GetMouseButton(buttonIndex);
        }
    }
}
