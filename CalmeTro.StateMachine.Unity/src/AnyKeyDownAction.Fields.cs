/*
 * Declares the one field this part adds to AnyKeyDownAction.
 */
namespace CalmeTro.StateMachine.Unity
{
    public partial class AnyKeyDownAction
    {
        private bool m_ShouldIgnoreFirstKeyDown;
    }
}
