/*
 * Keeps a named scene's nodes and animation clips in private ObservableCollections and exposes
 * them only as ReadOnlyObservableCollection views, so callers see changes live but mutate only
 * through the methods here. Import nests another scene's top-level nodes under one new root Node
 * and appends its clips.
 */
using CalmeTro.ViewR.Data.Animation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public class Scene : IScene
    {
        private const string DefaultName = "Scene";
        public event PropertyChangedEventHandler PropertyChanged;

        #region Fields

        private readonly ObservableCollection<INode> m_Nodes;
        private readonly ObservableCollection<AnimationClip> m_AnimationClips;

        #endregion Fields

        #region Constructors

        public Scene() : this(DefaultName, System.Linq.Enumerable.Empty<INode>())
        {
        }

        public Scene(IEnumerable<INode> nodes) : this(DefaultName, nodes)
        {
        }

        /// <summary>
        /// The node sequence is copied into a new collection here; later changes to the passed
        /// sequence are not seen.
        /// </summary>
        public Scene(string name, IEnumerable<INode> nodes)
        {
            m_Nodes = new ObservableCollection<INode>(nodes);
            Nodes = new ReadOnlyObservableCollection<INode>(m_Nodes);

            m_AnimationClips = new ObservableCollection<AnimationClip>();
            AnimationClips = new ReadOnlyObservableCollection<AnimationClip>(m_AnimationClips);

            Name = name;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Accepts duplicates, so the same node can be added more than once.
        /// </summary>
        public void AddNode(INode node)
        {
            m_Nodes.Add(node);
        }

        /// <summary>
        /// A node not in the collection is ignored; only its first occurrence is removed.
        /// </summary>
        public void RemoveNode(INode node)
        {
            if (m_Nodes.Contains(node))
                m_Nodes.Remove(node);
        }

        /// <summary>
        /// Example: a scene named "Parts" with nodes A and B adds one node "Parts" whose Children
        /// are A and B. Clips are added by reference, so both scenes hold the same AnimationClip
        /// objects.
        /// </summary>
        public void Import(IScene otherScene)
        {
            var rootNode = new Node() { Name = otherScene.Name };
            foreach (var child in otherScene.Nodes)
            {
                rootNode.Children.Add(child);
            }
            AddNode(rootNode);
            AddAnimationClips(otherScene.AnimationClips);
        }

        public void AddAnimationClips(IEnumerable<AnimationClip> animClips)
        {
            foreach (var animationClip in animClips)
            {
                m_AnimationClips.Add(animationClip);
            }
        }

        public void ClearAnimationClips()
        {
            m_AnimationClips.Clear();
        }

        #endregion Methods

        #region Properties

        public ReadOnlyObservableCollection<INode> Nodes { get; }

        public ReadOnlyObservableCollection<AnimationClip> AnimationClips { get; }

        public string Name { get; set; }

        #endregion Properties
    }
}
