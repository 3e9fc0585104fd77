/*
 * Contract for one scene node's view model: it wraps the INode with its name and ID and holds
 * component and meta information containers. It tracks whether it, a child or a parent is
 * selected, offers a visibility toggle command, can be transformed and disposed, and raises
 * Disposing.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;
using System;
using CalmeTro.ViewR.Common.Selection;

namespace CalmeTro.ViewR.ViewModel
{
    public interface INodeViewModel : ISelectable, ISelectionHandler, IDeselectionHandler, ITransformable, IDisposable
    {
        event EventHandler Disposing;

        INode Node { get; }
        string Name { get; }
        string ID { get; }

        IComponentContainer ComponentContainer { get; }

        bool HasSelectedChild { get; set; }
        bool HasSelectedParent { get; set; }

        ICommand ToggleVisibiltyCommand { get; }
        bool IsSelected { get; }
        bool IsMainRoot { get; }
        bool IsActive { get; }
        IUser CurrentUser { get; }

        IMetaInformationContainer MetaInformation { get; }
    }
}
