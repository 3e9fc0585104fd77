/*
 * Base class for the data models: one DataChanged event that subclasses raise after each property
 * write, plus Refresh to raise it on demand.
 */
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Models
{
    [System.Serializable]
    public abstract class AdvancedModelBase
    {
        // ==========================================================
        // Events
        // ==========================================================

        // Event that notifies attached listeners about data changes
        public event EventHandler DataChanged;

        // ==========================================================
        // Methods
        // ==========================================================

        // Raises a data change notification
        public void Refresh()
        {
            OnDataChanged();
        }

        protected virtual void OnDataChanged()
        {
            // With no subscribers, nothing happens. Listeners get only the model as sender and
            // empty args, so they must re-read whatever they need.
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
