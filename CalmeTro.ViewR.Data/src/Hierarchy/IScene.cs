/*
 * Contract for a named scene exposing read-only observable views of its nodes and animation clips,
 * with methods to add, remove and import.
 */
using CalmeTro.ViewR.Data.Animation;
using System.Collections.ObjectModel;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public interface IScene
    {
        ReadOnlyObservableCollection<INode> Nodes { get; }

        ReadOnlyObservableCollection<AnimationClip> AnimationClips { get; }

        string Name { get; }

        void AddNode(INode node);

        void RemoveNode(INode node);

        void Import(IScene otherScene);
    }
}
