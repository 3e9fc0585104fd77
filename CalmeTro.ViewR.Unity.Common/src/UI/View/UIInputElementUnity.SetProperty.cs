using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalmeTro.ViewR.Unity.Common.UI.View
{
    public abstract partial class UIInputElementUnity
    {
        /// <summary>
        /// As SetProperty, with onChanged run after the value is stored and before PropertyChanged
        /// (074's Cutplane moves its GameObject there).
        /// </summary>
        protected void SetProperty<T>(ref T pStorage, T pValue, Action onChanged, [CallerMemberName] string pProperty = null)
        {
            if (Equals(pStorage, pValue))
                return;

            pStorage = pValue;
            onChanged?.Invoke();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(pProperty));
        }
    }
}
