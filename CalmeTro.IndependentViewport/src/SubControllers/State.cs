/*
 * Names the modes a sub-controller can be in: active, inactive, rotating or panning.
 */
namespace CalmeTro.IndependentViewport.SubControllers
{
    public enum State
    {
        active,
        inactive,
        rotating,
        panning
    }
}
