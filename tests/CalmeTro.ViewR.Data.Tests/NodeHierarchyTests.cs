/*
 * Exercises the node hierarchy. Node's observable Children list reports adds, inserts,
 * replacements, removals and clears through ListChanged, and the parent's NodeChanged follows
 * them. A second test imports one scene into the application's active scene and checks that its
 * nodes arrive wrapped in one new node named after the imported scene.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using NUnit.Framework;

namespace CalmeTro.ViewR.Data.Tests
{
    public class NodeHierarchyTests
    {
        [Test]
        public void HierarchyBuiltAndChangedRaisesListAndNodeEvents()
        {
            var root = new Node { Name = "root" };
            var arm = new Node { Name = "arm", Parent = root };
            var hand = new Node { Name = "hand", Parent = arm };
            var listEvents = new List<(ObservableListAction, INode)>();
            int rootChanges = 0;
            // The handlers are attached after arm and hand were created with Parent set, so only
            // the explicit list calls below are recorded.
            root.Children.ListChanged += (s, e) => listEvents.Add((e.Action, e.Element));
            root.NodeChanged += (s, e) => rootChanges++;

            root.Children.Add(arm);
            arm.Children.Add(hand);
            var leg = new Node { Name = "leg" };
            root.Children.Insert(0, leg);
            // Assigning the node that is already at index 0 still raises Update for it.
            root.Children[0] = leg;
            root.Children.Remove(leg);
            // The second Remove finds nothing, so it adds no event and the log holds one Remove.
            root.Children.Remove(leg);

            Assert.That(listEvents, Is.EqualTo(new List<(ObservableListAction, INode)>
            {
                (ObservableListAction.Add, arm), (ObservableListAction.Add, leg),
                (ObservableListAction.Update, leg), (ObservableListAction.Remove, leg)
            }));
            // Four raises on root, as many as the list events on root's own children.
            Assert.That(rootChanges, Is.EqualTo(4));
            Assert.That(root.Children.Single().Children.Single().Name, Is.EqualTo("hand"));
            Assert.That(hand.Parent.Parent, Is.SameAs(root));

            root.Children.Clear();
            // Clear reports a null element rather than each removed node.
            Assert.That(listEvents.Last(), Is.EqualTo((ObservableListAction.Clear, (INode)null)));
            Assert.That(root.Children, Is.Empty);
        }

        [Test]
        public void SceneImportWrapsTheOtherScenesNodesUnderOneNamedRoot()
        {
            var application = new Application();
            var scene = application.GetActiveScene();
            var added = new List<object>();
            ((INotifyCollectionChanged)scene.Nodes).CollectionChanged += (s, e) => added.AddRange(e.NewItems.Cast<object>());
            var part = new Node { Name = "part" };

            scene.Import(new Scene("model", new[] { part }));

            var imported = (INode)added.Single();
            Assert.That(imported.Name, Is.EqualTo("model"));
            Assert.That(imported.Children.Single(), Is.SameAs(part));
        }
    }
}
