using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.Common.UI;
using UnityEngine;

namespace CalmeTro.ViewR.Common.UI.Input
{
    /// <summary>
    /// The scene component that takes the application's commands and key bindings.
    /// </summary>
    public abstract class ApplicationManagerBase : MonoBehaviour, IApplicationManager
    {
        public abstract void AddInputBinding(InputBinding pInputBinding);

        public abstract void AddApplicationCommand(IApplicationCommand pAppCommand);
    }
}
