/*
 * Parameters for walk mode: the character capsule's size and collision limits, walk, sprint and
 * jump speeds, and gravity per second squared. It also holds the mouse button that enables looking
 * around, the turn speeds, and the pitch limits in degrees.
 */
namespace CalmeTro.IndependentViewport.Settings
{
    public class WalkModeSettings
    {
        public float Height = 1.8f;
        public float PlayerRadius = 0.2f;
        public float MaxStepHeight = 0.3f;
        public float MaxSlopeDegrees = 45f;
        public float SkinWidth = 0.08f;
        public float MinMoveDistance = 0.001f;

        public float WalkSpeed = 4.0f;
        public float SprintSpeed = 8.0f;
        public float JumpSpeed = 4.0f;

        public float Gravity = 9.81f;
        
        public int MouseButtonIndex = 1;

        public float TurnSpeedUpDown = 1;
        public float TurnSpeedLeftRight = 1;

        public float MinYLimit = -85.0f;
        public float MaxYLimit = 85.0f;
    }
}
