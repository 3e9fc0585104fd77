/*
 * Contract for a navigation mode that can be switched on and off and that handles mouse input
 * inside or outside the viewport.
 */
namespace CalmeTro.IndependentViewport.SubControllers
{
    public interface IMotionController
    {
        bool IsActive { get; }

        void ActivateMode();
        void DeactivateMode();

        void HandleMouseInputEventOnViewport();
        void HandleMouseInputEventOutsideViewport();
    }
}
