using System;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Model;

namespace CalmeTro.ViewR.Common.UI.View
{
    public delegate void ViewModelChangedEvent(IView view);
    public delegate void ViewChangedEvent(IViewModel viewModel);
    public delegate void ModelChangedEvent(IViewModel viewModel);
    public delegate void CommandsChangedEvent(IViewModel viewModel);

    /// <summary>
    /// A view found by its Identifier in the ViewLocator.
    /// </summary>
    public interface IView
    {
        string Identifier { get; }
        IViewModel ViewModel { get; set; }
        event ViewModelChangedEvent ViewModelChanged;
    }

    /// <summary>
    /// Holds a view's model and its named commands.
    /// </summary>
    public interface IViewModel
    {
        IView View { get; set; }
        IModel Model { get; set; }
        Tuple<string, ICommand>[] Commands { get; }
        event ModelChangedEvent ModelChanged;
        void RegisterCommand(Tuple<string, ICommand> command);
    }

    /// <summary>
    /// The places a view can stand in.
    /// </summary>
    public enum ViewCategory
    {
        Sidebar2,
        ImmersiveMenuLeft,
        ImmersiveMenuRight
    }
}
