using System.ComponentModel;
using System.Runtime.CompilerServices;
using CalmeTro.ViewR.Common.UI.Data;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI
{
    /// <summary>
    /// Connects unity UI elements with property bindings
    /// </summary>
    public abstract class DataBindingTargetUnity : MonoBehaviour, IDataBindingTarget
    {
        /// <summary>
        /// Occurs when a value in the view changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets a property of the visual elements and signals it has been changed.
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="pStorage">Reference to the property</param>
        /// <param name="pValue">The new value of the property</param>
        /// <param name="pProperty">The property name</param>
        protected void SetProperty<T>(ref T pStorage, T pValue, [CallerMemberName]string pProperty = null)
        {
            // Equal values raise no PropertyChanged, so bindings are not refreshed when nothing
            // changed.
            if (Equals(pStorage, pValue))
                return;

            pStorage = pValue;
            // The name comes from CallerMemberName, so calling this from a property setter gives
            // the property's name without a string literal.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(pProperty));
        }

        /// <summary>
        /// Sets a <see cref="DataBinding"/> on the given property
        /// </summary>
        /// <param name="pDataBinding">The <see cref="DataBinding"/> to set</param>
        /// <param name="pTargetProperty">The property name to set</param>
        public void SetBinding(DataBinding pDataBinding, string pTargetProperty)
        {
            // The binding is registered centrally; this target has to be removed from the manager
            // again when it is destroyed.
            DataBindingManager.SetBinding(pDataBinding, this, pTargetProperty);
        }

        /// <summary>
        /// Called before the <see cref="GameObject"/> is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            // Without this removal the manager would keep holding a destroyed Unity object as a
            // binding target.
            DataBindingManager.RemoveBindingTarget(this);
        }
    }
}
