/*
 * Puts an Undo command into the Default Mode and Grab Mode controller menus through UIEntry
 * attributes on a static method, which menu builders find by reflection; it reverts the last
 * command.
 */
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Common.UI.Command;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class UndoStep : MonoBehaviour
    {
        /// <summary>
        /// Reverts the last command on the command stack.
        /// </summary>
        [UIEntry("Controller/Default Mode/Undo", "Undo", IconPath = "Sprites/UI/Undo", Order = 100)]
        [UIEntry("Controller/Grab Mode/Undo", "Undo", IconPath = "Sprites/UI/Undo", Order = 100)]
        public static void Undo()
        {
            CommandManager.UndoLastCommand();
        }
    }
}
