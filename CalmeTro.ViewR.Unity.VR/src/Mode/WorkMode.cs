/*
 * A mode whose callbacks all do nothing, so entering or leaving it changes no components.
 */
namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class WorkMode : IModeState
    {
        public string Name => "Work Mode";

        public void OnEnterState()
        {

        }

        public void OnUpdateState()
        {

        }

        public void OnExitState()
        {

        }
    }
}
