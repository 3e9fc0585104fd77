using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace CalmeTro.ViewR.Common.UI.Data
{
    /// <summary>
    /// Binds a property of a target to the property Path of a Source. Values follow
    /// INotifyPropertyChanged: from the source to the target in OneWay, OneTimeSource, Default and
    /// TwoWay, from the target to the source in OneWayToSource and TwoWay. OneTime copies the
    /// source's value only when UpdateTarget is called. A value that does not fit the other side's
    /// type is converted where it can be, otherwise dropped. A source changed on another thread
    /// updates the target on the thread that connected it (the UI's), through its
    /// SynchronizationContext.
    /// </summary>
    public class DataBinding
    {
        public enum BindingMode
        {
            Default,
            OneWay,
            TwoWay,
            OneTime,
            OneWayToSource,
            OneTimeSource
        }

        private object m_Target;
        private PropertyInfo m_TargetProperty;
        private bool m_IsUpdating;
        private SynchronizationContext m_Context;

        public DataBinding(object source, string path, BindingMode mode = BindingMode.Default)
        {
            Source = source;
            Path = path;
            Mode = mode;
        }

        public object Source { get; }
        public string Path { get; }
        public BindingMode Mode { get; }

        private bool FollowsSource => Mode != BindingMode.OneWayToSource && Mode != BindingMode.OneTime;
        private bool FollowsTarget => Mode == BindingMode.TwoWay || Mode == BindingMode.OneWayToSource;

        /// <summary>
        /// Connects the target; a binding connected again leaves its former target.
        /// </summary>
        public void ConnectBinding(object target, PropertyInfo targetProperty)
        {
            Disconnect();
            m_Target = target;
            m_TargetProperty = targetProperty;
            m_Context = SynchronizationContext.Current;

            if (FollowsSource && Source is INotifyPropertyChanged source)
                source.PropertyChanged += Source_PropertyChanged;
            if (FollowsTarget && m_Target is INotifyPropertyChanged notifyingTarget)
                notifyingTarget.PropertyChanged += Target_PropertyChanged;
        }

        /// <summary>
        /// Copies the source's current value to the target (not in OneWayToSource).
        /// </summary>
        public void UpdateTarget()
        {
            if (Mode != BindingMode.OneWayToSource)
                Transfer(Source, FindProperty(Source, Path), m_Target, m_TargetProperty);
        }

        internal void Disconnect()
        {
            if (Source is INotifyPropertyChanged source)
                source.PropertyChanged -= Source_PropertyChanged;
            if (m_Target is INotifyPropertyChanged notifyingTarget)
                notifyingTarget.PropertyChanged -= Target_PropertyChanged;
            m_Target = null;
            m_TargetProperty = null;
        }

        private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != Path) return;
            if (m_Context == null || SynchronizationContext.Current == m_Context) UpdateTarget();
            else m_Context.Post(_ => { if (m_Target != null) UpdateTarget(); }, null);
        }

        private void Target_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_TargetProperty != null && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == m_TargetProperty.Name))
                Transfer(m_Target, m_TargetProperty, Source, FindProperty(Source, Path));
        }

        // The guard keeps a two-way binding from bouncing a value back while it is being set.
        private void Transfer(object from, PropertyInfo fromProperty, object to, PropertyInfo toProperty)
        {
            if (m_IsUpdating || from == null || to == null || fromProperty == null || toProperty == null ||
                !fromProperty.CanRead || !toProperty.CanWrite)
                return;

            m_IsUpdating = true;
            try
            {
                if (TryConvert(fromProperty.GetValue(from), toProperty.PropertyType, out object value))
                    toProperty.SetValue(to, value);
            }
            finally
            {
                m_IsUpdating = false;
            }
        }

        private static bool TryConvert(object value, Type type, out object converted)
        {
            converted = value;
            if (value == null ? !type.IsValueType || Nullable.GetUnderlyingType(type) != null : type.IsInstanceOfType(value))
                return true;
            if (value == null || !(value is IConvertible) || !typeof(IConvertible).IsAssignableFrom(Nullable.GetUnderlyingType(type) ?? type))
                return false;

            try
            {
                converted = Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The most derived public instance property of that name (a property hidden with new is
        /// found once).
        /// </summary>
        internal static PropertyInfo FindProperty(object obj, string name)
        {
            if (obj == null || string.IsNullOrEmpty(name))
                return null;

            for (var type = obj.GetType(); type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property;
            }

            return null;
        }
    }
}
