using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.ViewModel
{
    /// <summary>
    /// Base of the view models that live in the scene (e.g. the main view model): SetProperty
    /// stores a new value and raises PropertyChanged only when it differs.
    /// </summary>
    public abstract class UnityViewModelBase : MonoBehaviour, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
