/*
 * Binds a component to one property of another Unity object. On Awake it uses reflection to find
 * that object's DataChanged event and the named property, then subscribes a handler. When a raised
 * name equals the property name, the handler reads the property and can pass it through
 * ValueModifier. It then forwards the value to a typed UnityEvent and a formatted-string
 * UnityEvent. The bool, float, int and string subclasses supply the modifier and the formatting,
 * and OnDestroy removes the subscription.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
namespace CalmeTro.SOFramework
{
    public abstract class AbstractDataBindingBase : MonoBehaviour
    {
    }

    public abstract class AbstractDataBinding<T, EventType> : AbstractDataBindingBase
        where EventType : UnityEvent<T>
    {
        /// <summary>
        /// Must name a public property of the provider and also equal the string the provider
        /// raises, or updates are ignored.
        /// </summary>
        [SerializeField] string m_observedProperty = "";
        [SerializeField] bool m_InvokeOnStartup = true;
        /// <summary>
        /// Only the float subclass uses this; "0.00" formats 3.14159 as 3.14, with the current
        /// culture's decimal separator.
        /// </summary>
        [SerializeField]protected string m_stringDataFormt = "0.00";
        /// <summary>
        /// When false, ValueModifier is skipped and the raw property value is forwarded.
        /// </summary>
        [SerializeField]protected bool m_activateValueModification = false;
        [SerializeField]protected string m_notes = "";
        [SerializeField] UnityEngine.Object m_eventProvider = null;
        /// <summary>
        /// Not serialized, so the lookup always targets an event named DataChanged on the
        /// provider's runtime type.
        /// </summary>
        string m_eventName = "DataChanged";
        public EventType EventChanged;
        public StringEvent StringEventChanged;
        PropertyInfo m_property = null;
        EventInfo m_eventInfo = null;
        Delegate m_delegate = null;
        /// <summary>
        /// Set only after the handler is attached; Awake skips Initialize when it is already true.
        /// </summary>
        bool m_initialized = false;

        protected abstract string ValueToString(T value);

        protected abstract T ValueModifier(T value);

        protected virtual void Awake()
        {
            if (!m_initialized)
            {
                Initialize();
            }
        }
        /// <summary>
        /// The event and the property are looked up as public members of the provider's runtime
        /// type. An event whose first parameter is not a string leaves the binding unattached and
        /// logs nothing. CreateDelegate throws if the event's delegate has a signature other than a
        /// single string parameter.
        /// </summary>
        protected void Initialize()
        {
            if (m_eventProvider != null && !string.IsNullOrEmpty(m_eventName))
            {
                m_eventInfo = m_eventProvider.GetType().GetEvent(m_eventName);
            }
            if (m_eventProvider != null && !string.IsNullOrEmpty(m_observedProperty))
            {
                m_property = m_eventProvider.GetType().GetProperty(m_observedProperty);
            }
            if (m_eventInfo != null && m_property != null)
            {
                var parameters = m_eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters();
                if (parameters.Length > 0 && parameters[0].ParameterType.Equals(typeof(string)))
                {
                    // Found by name, so renaming EventProvider_DataChanged breaks the binding at
                    // runtime.
                    MethodInfo methodInfo = GetType().GetMethod("EventProvider_DataChanged", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                    m_delegate = Delegate.CreateDelegate(m_eventInfo.EventHandlerType, this, methodInfo);
                    m_eventInfo.AddEventHandler(m_eventProvider, m_delegate);
                    if (m_InvokeOnStartup)
                    {
                        // The property's own name equals m_observedProperty, so this pushes the
                        // current value before any change is raised.
                        EventProvider_DataChanged(m_property.Name);
                    }
                    m_initialized = true;
                }
            }
            else
            {
                UnityEngine.Debug.LogError("Failed to initalize due to insuffiecient data.", this);
            }
        }
        /// <summary>
        /// Detaches the handler so the provider no longer holds a delegate to this component.
        /// </summary>
        protected virtual void OnDestroy()
        {
            if (m_eventInfo != null)
            {
                if (m_eventProvider != null && m_delegate != null)
                {
                    m_eventInfo.RemoveEventHandler(m_eventProvider, m_delegate);
                }
            }
        }
        protected void EventProvider_DataChanged(string str)
        {
            // Unity's overloaded equality is true here once the component is destroyed but still
            // receives calls; it then unsubscribes itself.
            if (this == null)
            {
                OnDestroy();
                return;
            }
            if (str == m_observedProperty)
            {
                // The cast unboxes, so the property type must match T exactly; an int property
                // bound to DataBindingFloat throws InvalidCastException.
                T value = (T)m_property.GetValue(m_eventProvider, null);
                // Drops null values, which only reference types such as string can produce.
                if(value != null)
                {
                    OnEventChanged(m_activateValueModification ? ValueModifier(value) : value);
                }
            }
        }
        /// <summary>
        /// The typed event fires before the string event, and both receive the same possibly
        /// modified value.
        /// </summary>
        void OnEventChanged(T value)
        {
            EventChanged?.Invoke(value);
            StringEventChanged?.Invoke(ValueToString(value));
        }
    }
    /// <summary>
    /// Invert == true => bool = !bool
    /// </summary>
    public class DataBindingBool : AbstractDataBinding<bool, BoolEvent>
    {
        [SerializeField] bool m_invert;
        public bool Invert
        {
            get
            {
                return m_invert;
            }
            set
            {
                m_invert = value;
            }
        }
        /// <summary>
        /// With Invert set, true becomes false; this applies only when m_activateValueModification
        /// is on.
        /// </summary>
        protected override bool ValueModifier(bool value)
        {
            if (Invert)
            {
                return !value;
            }
            return value;
        }

        protected override string ValueToString(bool value)
        {
            return value.ToString();
        }
    }

    /// <summary>
    /// Value * Multiplfier => add Addend => value
    /// </summary>
    public class DataBindingFloat : AbstractDataBinding<float, SingleEvent>
    {
        [SerializeField] float m_addend = 0;
        [SerializeField] float m_multipier = 1;

        public float Addend
        {
            get
            {
                return m_addend;
            }
            set
            {
                m_addend = value;
            }
        }
        public float Multiplier
        {
            get
            {
                return m_multipier;
            }
            set
            {
                m_multipier = value;
            }
        }
        /// <summary>
        /// Multiplies first, then adds; with Multiplier 2 and Addend 1, an input of 3 gives 7.
        /// </summary>
        protected override float ValueModifier(float value)
        {
            return (value * m_multipier) + m_addend;
        }

        protected override string ValueToString(float value)
        {
            return value.ToString(m_stringDataFormt);
        }
    }
    public class DataBindingInt : AbstractDataBinding<int, Int32Event>
    {
        /// <summary>
        /// Pass-through, so enabling value modification has no effect for ints.
        /// </summary>
        protected override int ValueModifier(int value)
        {
            return value;
        }

        protected override string ValueToString(int value)
        {
            return value.ToString();
        }
    }
    public class DataBindingString : AbstractDataBinding<string, StringEvent>
    {
        /// <summary>
        /// Pass-through; string values are forwarded unchanged.
        /// </summary>
        protected override string ValueModifier(string value)
        {
            return value;
        }

        protected override string ValueToString(string value)
        {
            return value.ToString();
        }
    }
}
