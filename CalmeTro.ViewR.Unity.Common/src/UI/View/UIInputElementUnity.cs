using System.ComponentModel;
using System.Runtime.CompilerServices;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.View;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.UI.View
{
    /// <summary>
    /// Base of the scene components that show view models: their properties can be bound to a
    /// source, and SetProperty reports a changed value through PropertyChanged. The bindings are
    /// dropped when the component is destroyed.
    /// </summary>
    public abstract partial class UIInputElementUnity : MonoBehaviour, IInputElement, IDataBindingTarget, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool IsEnabled { get; set; }

        public void SetBinding(DataBinding pDataBinding, string pTargetProperty)
        {
            DataBindingManager.SetBinding(pDataBinding, this, pTargetProperty);
        }

        /// <summary>
        /// Equal values raise nothing.
        /// </summary>
        protected void SetProperty<T>(ref T pStorage, T pValue, [CallerMemberName] string pProperty = null)
        {
            if (Equals(pStorage, pValue))
                return;

            pStorage = pValue;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(pProperty));
        }

        private void OnDestroy()
        {
            DataBindingManager.RemoveBindingTarget(this);
        }
    }
}
