/*
 * Contract for registering input bindings and application commands with an application manager.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Input;

namespace CalmeTro.ViewR.Unity.Common.UI
{
    public interface IApplicationManager
    {
        void AddInputBinding(InputBinding pInputBinding);

        void AddApplicationCommand(IApplicationCommand pAppCommand);
    }
}
