/*
 * Covers several Unity-side building blocks in one fixture. These are the bootstrapper that calls
 * attributed methods layer by layer, data bindings between observable objects and views, the
 * selector with Control-key multi-select and hierarchy traversal, a view's view-model event, and
 * the main-thread dispatcher. Scene objects are made through a TestScene that is cleared after
 * each test. A Control key left held is released at the same point, since Input state is shared
 * between tests. Frame-driven behaviour is checked by running a single engine frame explicitly.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.Unity.BaseEngine.Adapters;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Bootstrapping;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.Bootstrapping;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.UI.View;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Static so the MonoBehaviours below can write to it without a reference to the test; the
        /// boot test clears it first.
        /// </summary>
        public static readonly List<string> BootLog = new List<string>();

        public class EarlyPart : MonoBehaviour
        {
            /// <summary>
            /// One layer above NotBootstrapped, which the test expects to run before the GameObject
            /// layer.
            /// </summary>
            [AddToBootstrappingLayer(BootstrappingLayer.NotBootstrapped + 1)]
            private void Register() { BootLog.Add("early " + name); }
        }

        public class LatePart : MonoBehaviour
        {
            [AddToBootstrappingLayer(BootstrappingLayer.GameObject)]
            private void Initialize() { BootLog.Add("late " + name); }
        }

        public class Label : UIInputElementUnity
        {
            private string m_Text;
            private float m_Size;
            /// <summary>
            /// Plain storage for the overridden member, with no change notification.
            /// </summary>
            public override bool IsEnabled { get; set; }
            /// <summary>
            /// SetProperty raises the change notification that the bindings listen to.
            /// </summary>
            public string Text { get => m_Text; set => SetProperty(ref m_Text, value); }
            public float Size { get => m_Size; set => SetProperty(ref m_Size, value); }
        }

        public class LabelModel : ObservableObject
        {
            private int m_Count;
            private float m_Size;
            public int Count { get => m_Count; set => SetProperty(ref m_Count, value); }
            public float Size { get => m_Size; set => SetProperty(ref m_Size, value); }
        }

        private class Item : ISelectable, ISelectionHandler, IDeselectionHandler
        {
            public Item(string name, ISelectable parent = null) { Name = name; SelectableParent = parent; }
            public string Name { get; }
            public ISelectable SelectableParent { get; }
            public bool IsSelectable { get; set; } = true;
            public bool IsSelected { get; private set; }
            public void OnSelect(SelectionEventArgs e) { IsSelected = true; }
            public void OnDeselect(SelectionEventArgs e) { IsSelected = false; }
        }

        public class Menu : ViewBase
        {
            /// <summary>
            /// The override accepts and drops handlers, so this event never reaches a listener.
            /// </summary>
            public override event Action<bool> IsVisibleChanged { add { } remove { } }
        }

        private class MenuViewModel : ViewModelBase { }

        private readonly TestScene m_Scene = new TestScene();

        [TearDown]
        public void TearDown()
        {
            m_Scene.Clear();
            Input.SetKey(KeyCode.LeftControl, false);
        }

        [Test]
        public void BootstrapperCallsMarkedMethodsLayerByLayer()
        {
            BootLog.Clear();
            var app = m_Scene.Create("App");
            m_Scene.Add<LatePart>(app);
            var child = m_Scene.Create("Bar");
            child.transform.SetParent(app.transform);
            m_Scene.Add<EarlyPart>(child);
            // This object is created inactive, yet its LatePart is still expected in the log.
            var inactive = m_Scene.Create("Hidden", false);
            m_Scene.Add<LatePart>(inactive);

            // Adding the bootstrapper alone runs every layer: the log is asserted right after,
            // with no frame run.
            m_Scene.Add<BootstrapperBase>(m_Scene.Create("Bootstrapper"));

            // The early layer's entry comes first even though its object was added after App's.
            CollectionAssert.AreEqual(new[] { "early Bar", "late App", "late Hidden" }, BootLog);
        }

        [Test]
        public void BoundPropertiesFollowTheirSourceUntilTheViewIsDestroyed()
        {
            var model = new LabelModel { Count = 3, Size = 1f };
            var label = m_Scene.Add<Label>(m_Scene.Create("Label"));

            label.SetBinding(new DataBinding(model, nameof(LabelModel.Count), DataBinding.BindingMode.OneWay), nameof(Label.Text));
            label.SetBinding(new DataBinding(model, nameof(LabelModel.Size), DataBinding.BindingMode.TwoWay), nameof(Label.Size));
            // The int 3 arrives as the string "3" as soon as the binding is set.
            Assert.AreEqual("3", label.Text, "the source's value at once, converted");
            Assert.AreEqual(1f, label.Size);

            model.Count = 4;
            label.Size = 2.5f;
            Assert.AreEqual("4", label.Text);
            Assert.AreEqual(2.5f, model.Size, "two-way: back to the source");
            label.Text = "edited";
            // Editing the one-way target leaves the source at 4.
            Assert.AreEqual(4, model.Count, "one-way: not back to the source");

            UnityEngine.Object.Destroy(label.gameObject);
            // Destroy takes effect at the end of the frame, so one frame must run before the
            // binding is gone.
            Engine.RunFrame(0.02f);
            model.Count = 5;
            model.Size = 7f;
            // The view keeps its last values once it is destroyed.
            Assert.AreEqual("edited", label.Text);
            Assert.AreEqual(2.5f, label.Size);
        }

        [Test]
        public void SelectorSelectsAddsWithControlAndTraversesTheHierarchy()
        {
            var data = new SelectionData();
            var selector = new Selector(data, new InputAdapter()) { MultiSelectEnabled = true };
            var active = new List<ISelectable>();
            int selectionChanges = 0;
            selector.ActiveItemChanged += (sender, e) => active.Add(e.NewActiveItem);
            selector.SelectedItemsChanged += (sender, e) => selectionChanges++;
            var assembly = new Item("assembly");
            var part = new Item("part", assembly);
            var screw = new Item("screw", assembly);
            var locked = new Item("locked") { IsSelectable = false };

            selector.Select(part);
            selector.Select(screw);
            // Without Control, a new selection replaces the old one.
            Assert.IsFalse(part.IsSelected);
            CollectionAssert.AreEqual(new[] { screw }, selector.SelectedItems);

            Input.SetKey(KeyCode.LeftControl, true);
            selector.Select(part);
            CollectionAssert.AreEquivalent(new[] { screw, part }, selector.SelectedItems);
            Assert.AreEqual(SelectionMode.Multiple, data.SelectionMode);
            selector.Select(part);   // a selected item is taken out again
            Assert.IsFalse(part.IsSelected);
            Assert.AreSame(screw, selector.ActiveItem);
            // The item is not selectable, so nothing changes, even with Control held.
            selector.Select(locked);
            Input.SetKey(KeyCode.LeftControl, false);
            CollectionAssert.AreEqual(new[] { screw }, selector.SelectedItems);

            selector.LevelUp();
            Assert.AreSame(assembly, selector.ActiveItem);
            Assert.IsTrue(selector.HasTraversingHistory);
            // Going up selects the parent in the screw's place.
            Assert.IsFalse(screw.IsSelected);
            selector.LevelDown();
            Assert.AreSame(screw, selector.ActiveItem);
            Assert.IsFalse(selector.HasTraversingHistory);

            selector.ClearSelection();
            Assert.IsNull(selector.ActiveItem);
            Assert.IsFalse(screw.IsSelected);
            // The active-item history runs: part, then screw replacing it, part added with
            // Control, screw again after part is removed, the assembly on LevelUp, screw on
            // LevelDown, and null when cleared; the locked item adds nothing.
            CollectionAssert.AreEqual(new ISelectable[] { part, screw, part, screw, assembly, screw, null }, active);
            Assert.Greater(selectionChanges, 0);
        }

        [Test]
        public void AViewTellsWhenItGetsAViewModel()
        {
            var menu = m_Scene.Add<Menu>(m_Scene.Create("Menu"));
            IViewModel seen = null;
            menu.ViewModelChanged += view => seen = view.ViewModel;

            var viewModel = new MenuViewModel();
            menu.ViewModel = viewModel;
            Assert.AreSame(viewModel, seen);
        }

        [Test]
        public void DispatcherRunsQueuedWorkInTheNextFrameOnTheMainThread()
        {
            // Makes the test thread the one the dispatcher counts as main.
            Engine.UseThisThread();
            var dispatcher = UnityMainThreadDispatcher.Instance();
            int mainThread = Thread.CurrentThread.ManagedThreadId;
            int ranOn = 0;
            var order = new List<int>();

            // From a worker, the call returns a task that stays pending until a frame runs the
            // action; Result takes that task out of the outer one.
            Task queued = Task.Factory.StartNew(() => dispatcher.MainThreadExecuteAsync(() => ranOn = Thread.CurrentThread.ManagedThreadId, true)).Result;
            // A throwing action must not stop later queued work on the frame.
            dispatcher.Enqueue(() => throw new InvalidOperationException("one failing action"));
            dispatcher.Enqueue(() => order.Add(1));
            dispatcher.MainThreadExecuteAsync(() => order.Add(0), true);   // on the main thread: at once
            Assert.IsFalse(queued.IsCompleted);
            CollectionAssert.AreEqual(new[] { 0 }, order);

            // One frame runs the queued work: the worker's action runs on the main thread, and
            // order gets 1 despite the exception queued before it.
            Engine.RunFrame(0.02f);
            Assert.IsTrue(queued.IsCompleted);
            Assert.AreEqual(mainThread, ranOn);
            CollectionAssert.AreEqual(new[] { 0, 1 }, order);
            // The dispatcher's object would otherwise outlive the test.
            UnityEngine.Object.DestroyImmediate(dispatcher.gameObject);
        }
    }
}
