/*
 * Defines the base for a VR controller model that exposes its inputs as typed observable slots, so
 * listeners can subscribe per input. Awake registers eight observables into three lists by value
 * type: five bool buttons, two float axes and one Vector2 trackpad. AddListener and RemoveListener
 * find a slot through GetObservable, which picks the list from the generic type argument and then
 * matches the identifier. Subclasses supply Update to read hardware and HapticPulse to drive
 * feedback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    public abstract class ControllerModelBase : MonoBehaviour, IController
    {
        /// <summary>
        /// Holds one input's current value, the identifier used to find it, and the delegate that
        /// listeners are added to or removed from.
        /// </summary>
        public class ObserverableValue<T>
        {
            public ControllerInputIdentifier Identifier { get; set; }
            public T Value { get; private set; }
            public Action<T> ValueChanged;
        }

        public DeviceIdentifier Identifier { get; set; } = DeviceIdentifier.Left;

        protected List<ObserverableValue<bool>> m_buttons = new List<ObserverableValue<bool>>();
        protected List<ObserverableValue<float>> m_axis1D = new List<ObserverableValue<float>>();
        protected List<ObserverableValue<Vector2>> m_axis2D = new List<ObserverableValue<Vector2>>();

        protected ObserverableValue<bool> m_menuButton;
        protected ObserverableValue<float> m_triggerAxis;
        protected ObserverableValue<bool> m_triggerClick;
        protected ObserverableValue<bool> m_gripClick;
        protected ObserverableValue<float> m_gripAxis;
        protected ObserverableValue<bool> m_trackpadTouch;
        protected ObserverableValue<bool> m_trackpadClick;
        protected ObserverableValue<Vector2> m_trackpadPosition;

        public abstract void HapticPulse(float duration, float frequency, float amplitutde);

        /// <summary>
        /// Returns false, and adds nothing, when no slot matches both the identifier and T; for
        /// example, AddListener&lt;float&gt;(TrackpadClick, ...) searches only the float axes and
        /// finds nothing.
        /// </summary>
        public bool AddListener<T>(ControllerInputIdentifier identifier, Action<T> eventDelegate)
        {
            ObserverableValue<T> value = GetObservable<T>(identifier);
            if (value != null)
            {
                value.ValueChanged += eventDelegate;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true whenever the slot exists, even if the delegate was never subscribed to it.
        /// </summary>
        public bool RemoveListener<T>(ControllerInputIdentifier identifier, Action<T> eventDelegate)
        {
            ObserverableValue<T> value = GetObservable<T>(identifier);
            if (value != null)
            {
                value.ValueChanged -= eventDelegate;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The lists stay empty until this runs, so listeners added before Awake are rejected;
        /// overrides must call base.Awake to keep the registrations.
        /// </summary>
        protected virtual void Awake()
        {
            m_buttons.Add(m_menuButton = new ObserverableValue<bool> { Identifier = ControllerInputIdentifier.MenuClick });

            m_axis1D.Add(m_triggerAxis = new ObserverableValue<float> { Identifier = ControllerInputIdentifier.TriggerAxis });
            m_buttons.Add(m_triggerClick = new ObserverableValue<bool> { Identifier = ControllerInputIdentifier.TriggerClick });
            m_buttons.Add(m_trackpadTouch = new ObserverableValue<bool> { Identifier = ControllerInputIdentifier.TrackpadTouch });
            m_buttons.Add(m_trackpadClick = new ObserverableValue<bool> { Identifier = ControllerInputIdentifier.TrackpadClick });

            m_axis2D.Add(m_trackpadPosition = new ObserverableValue<Vector2> { Identifier = ControllerInputIdentifier.Trackpad });

            m_buttons.Add(m_gripClick = new ObserverableValue<bool> { Identifier = ControllerInputIdentifier.GripClick });
            m_axis1D.Add(m_gripAxis = new ObserverableValue<float> { Identifier = ControllerInputIdentifier.GripAxis });
        }

        /// <summary>
        /// The cast goes through object because C# cannot convert ObserverableValue&lt;bool&gt; to
        /// ObserverableValue&lt;T&gt; directly; the typeof check makes it valid. Any T other than
        /// bool, float or Vector2 yields null.
        /// </summary>
        private ObserverableValue<T> GetObservable<T>(ControllerInputIdentifier identifier)
        {
            ObserverableValue<T> firstOrDefault = null;

            if (typeof(T) == typeof(bool))
            {
                firstOrDefault = (ObserverableValue<T>)(object)m_buttons.FirstOrDefault(element => element.Identifier == identifier);
            }
            else if (typeof(T) == typeof(float))
            {
                firstOrDefault = (ObserverableValue<T>)(object)m_axis1D.FirstOrDefault(element => element.Identifier == identifier);
            }
            else if (typeof(T) == typeof(Vector2))
            {
                firstOrDefault = (ObserverableValue<T>)(object)m_axis2D.FirstOrDefault(element => element.Identifier == identifier);
            }
            
            return firstOrDefault;
        }

        protected abstract void Update();
    }
}
