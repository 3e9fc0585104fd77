using System.ComponentModel;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.UI
{
    /// <summary>
    /// The scene's progress display; its properties can be bound (e.g. from the configuration).
    /// </summary>
    public abstract class ProgressBarBase : MonoBehaviour, IProgressBar, IDataBindingTarget, INotifyPropertyChanged
    {
        public abstract float Progress { get; set; }
        public abstract bool IsEnabled { get; set; }
        public abstract event PropertyChangedEventHandler PropertyChanged;
        public abstract void SetBinding(DataBinding pDataBinding, string pTargetProperty);
    }
}
