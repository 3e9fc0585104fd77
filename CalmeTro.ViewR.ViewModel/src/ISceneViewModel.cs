/*
 * Scene-level view model exposing read-only observable collections of node view models and
 * animation clips, with change notification and a scene reset.
 */
using CalmeTro.ViewR.Data.Animation;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace CalmeTro.ViewR.ViewModel
{
    public interface ISceneViewModel : INotifyPropertyChanged
    {
        ReadOnlyObservableCollection<INodeViewModel> NodeViewModels { get; }
        ReadOnlyObservableCollection<AnimationClip> AnimationClips { get; }

        void ResetScene();
    }
}
