/*
 * Exercises the ScriptableObject framework through Unity objects built inside each test: event
 * assets with their listeners, a data binding that pushes a watched property through a
 * multiply-and-add step, an observable value and a text connector. Components are added to
 * inactive GameObjects, so SetField can fill their serialized fields by reflection before
 * activation runs Awake or OnEnable. Each test that creates a GameObject destroys it as its last
 * step.
 */
using System.Collections.Generic;
using System.Reflection;
using CalmeTro.SOFramework;
using CalmeTro.SOFramework.Automation;
using CalmeTro.SOFramework.Events;
using CalmeTro.SOFramework.Observable;
using CalmeTro.SOFramework.Primitives;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.SOFramework.Tests
{
    public class SOFrameworkTests
    {
        // A data asset as the project's configs are: a property whose setter reports the change.
        public class SpeedData : AbstractData
        {
            /// <summary>
            /// The setter reports the change by property name after storing the value, which is how
            /// the binding under test learns that Speed changed.
            /// </summary>
            private float m_Speed;
            public float Speed { get => m_Speed; set { m_Speed = value; OnDataChanged(nameof(Speed)); } }
            /// <summary>
            /// The auto-property stores its value without reporting anything; only RaiseOther
            /// reports it.
            /// </summary>
            public float Other { get; set; }
            /// <summary>
            /// Reports a change to a property other than Speed, so a test can check that a binding
            /// watching Speed ignores it.
            /// </summary>
            public void RaiseOther() { OnDataChanged(nameof(Other)); }
        }

        /// <summary>
        /// A closed subclass gives ScriptableObject.CreateInstance a concrete type to build.
        /// </summary>
        public class IntObservable : SOObservable<int> { }

        // What the inspector does: fill a serialized field.
        private static void SetField(object target, string name, object value)
        {
            // The walk goes up the base-type chain because, with DeclaredOnly, a private field is
            // found only on the type that declares it.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                // The first type that declares the name wins, so a derived field hides a base
                // field of the same name.
                if (field != null) { field.SetValue(target, value); return; }
            }
            // A misspelt field name fails the test instead of leaving the component unconfigured.
            Assert.Fail("no field " + name);
        }

        [Test]
        public void EventAssetReachesEnabledListenersOnly()
        {
            var boolEvent = ScriptableObject.CreateInstance<SOBoolEvent>();
            var go = new GameObject("Listener");
            // Kept inactive until m_Event is set, so the later SetActive(true) is what connects
            // the component to the event.
            go.SetActive(false);
            var listener = go.AddComponent<SOBoolEventListener>();
            SetField(listener, "m_Event", boolEvent);
            int responses = 0;
            listener.Response.AddListener(() => responses++);
            var typed = new List<bool>();
            // A plain listener is registered directly and has no GameObject, so it receives both
            // raises regardless of the component's active state.
            boolEvent.RegisterListener(new SOEventListenerBase<bool> { Response = typed.Add });

            go.SetActive(true);
            boolEvent.Raise(true);
            go.SetActive(false);
            boolEvent.Raise(false);

            // Only the raise that happened while the GameObject was active reached the component's
            // Response.
            Assert.AreEqual(1, responses);
            CollectionAssert.AreEqual(new[] { true, false }, typed);
            Object.DestroyImmediate(go);
        }

        [Test]
        public void ListenerMayUnregisterWhileRaised()
        {
            var floatEvent = ScriptableObject.CreateInstance<SOFloatEvent>();
            var calls = new List<string>();
            var first = new SOEventListenerBase<float>();
            var second = new SOEventListenerBase<float>();
            // The first listener unregisters itself from inside its own response.
            first.Response = v => { calls.Add("first"); floatEvent.UnregisterListener(first); };
            second.Response = v => calls.Add("second");
            floatEvent.RegisterListener(first);
            floatEvent.RegisterListener(second);
            // Second registration of the same listener, which must not make it respond twice.
            floatEvent.RegisterListener(second);

            // Trace: Raise(1) calls second, then first, which removes itself, and Raise(2) calls
            // only second, giving second, first, second.
            floatEvent.Raise(1f);
            floatEvent.Raise(2f);

            // Raised last-registered first; the duplicate registration counts once.
            CollectionAssert.AreEqual(new[] { "second", "first", "second" }, calls);
        }

        [Test]
        public void DataBindingPushesObservedPropertyThroughModifier()
        {
            var data = ScriptableObject.CreateInstance<SpeedData>();
            data.Speed = 2f;
            var go = new GameObject("Binding");
            go.SetActive(false);
            var binding = go.AddComponent<DataBindingFloat>();
            // The data asset is the event provider; the binding watches the property named in
            // m_observedProperty.
            SetField(binding, "m_eventProvider", data);
            SetField(binding, "m_observedProperty", "Speed");
            SetField(binding, "m_activateValueModification", true);
            binding.Multiplier = 3f;
            binding.Addend = 1f;
            binding.EventChanged = new SingleEvent();
            binding.StringEventChanged = new StringEvent();
            var values = new List<float>();
            var strings = new List<string>();
            binding.EventChanged.AddListener(values.Add);
            binding.StringEventChanged.AddListener(strings.Add);

            // Trace: Speed 2 times Multiplier 3 plus Addend 1 gives 7.
            go.SetActive(true);   // Awake binds and pushes the current value
            // 0.5 * 3 + 1 = 2.5; RaiseOther on the next line adds no value because it names Other,
            // not Speed.
            data.Speed = 0.5f;
            data.RaiseOther();

            CollectionAssert.AreEqual(new[] { 7f, 2.5f }, values);
            // The expected strings are built with ToString("0.00") instead of literals, so they
            // match the current culture's decimal separator.
            CollectionAssert.AreEqual(new[] { 7f.ToString("0.00"), 2.5f.ToString("0.00") }, strings);
            Object.DestroyImmediate(go);
            // After the GameObject is destroyed, a change to Speed must no longer reach the
            // listeners, so the count stays at 2.
            data.Speed = 4f;
            Assert.AreEqual(2, values.Count);
        }

        [Test]
        public void ObservableRaisesOnlyOnChange()
        {
            var observable = ScriptableObject.CreateInstance<IntObservable>();
            var changes = new List<int>();
            observable.Changed += changes.Add;

            observable.Value = 3;
            // Setting the same value again must not raise Changed.
            observable.Value = 3;
            observable.Value = 0;

            CollectionAssert.AreEqual(new[] { 3, 0 }, changes);
        }

        [Test]
        public void StringConnectorFillsPlaceholderOrWholeText()
        {
            var score = ScriptableObject.CreateInstance<SOString>();
            score.name = "Score";
            score.Value = "42";
            var go = new GameObject("Label");
            go.SetActive(false);
            var text = go.AddComponent<Text>();
            var connector = go.AddComponent<SOStringConnector>();
            SetField(connector, "m_object", score);
            // Both placeholders carry the asset's name, Score, and both must be replaced.
            text.text = "Points: {{Score}} / {{Score}}";

            go.SetActive(true);   // Awake executes on startup
            Assert.AreEqual("Points: 42 / 42", text.text);
            // A second Execute on text with no placeholders left must leave it unchanged.
            connector.Execute();
            Assert.AreEqual("Points: 42 / 42", text.text);
            Object.DestroyImmediate(go);
        }
    }
}
