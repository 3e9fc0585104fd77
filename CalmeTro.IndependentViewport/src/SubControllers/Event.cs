/*
 * Names the triggers that move a sub-controller between activation, rotating and panning.
 */
namespace CalmeTro.IndependentViewport.SubControllers
{
    public enum Event
    {
        activate,
        deactivate,
        startRotating,
        stopRotating,
        startPaning,
        stopPaning
    }
}
