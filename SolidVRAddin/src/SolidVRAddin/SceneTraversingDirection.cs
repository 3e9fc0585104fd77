/*
 * A two-valued enum that picks whether a scene is walked top-down or bottom-up.
 */
namespace SolidVRAddin
{
    public enum SceneTraversingDirection
    {
        TopDown,
        BottomUp
    }
}
