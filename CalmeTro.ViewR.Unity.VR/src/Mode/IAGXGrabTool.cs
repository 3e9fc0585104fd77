/*
 * Grab tool contract: initialise with pointer, event system and user, then toggle dragging.
 */
using CalmeTro.ViewR.Common.User;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public interface IAGXGrabTool
    {
        void Init(IScenePointer scenePointer, IVRPointerEventSystem vrPointerEventSystem, IUser user);
        void StartDragging();
        void StopDragging();
    }
}
