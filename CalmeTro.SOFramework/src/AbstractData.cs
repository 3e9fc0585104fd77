/*
 * Base for ScriptableObject data assets that announce changes by raising DataChanged with a name.
 * A raise started from inside a handler is dropped. Handler exceptions are logged, so the guard
 * flag is still reset afterwards.
 */
using System;
using UnityEngine;
namespace CalmeTro.SOFramework
{
    public interface IData
    {
        event Action<string> DataChanged;
    }
    public abstract class AbstractData : ScriptableObject, IData
    {
        public event Action<string> DataChanged;
        private bool isAlreadyInvoking = false;
        protected void OnDataChanged(string name)
        {
            if (!isAlreadyInvoking)
            {
                isAlreadyInvoking = true;
                try
                {
                    DataChanged?.Invoke(name);
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogError(ex.Message + ex.StackTrace, this);
                }
                isAlreadyInvoking = false;
            }
        }
    }
}
