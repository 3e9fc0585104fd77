/*
 * Base for controller states: subclasses supply the ID and the enter, update and exit steps, while
 * this class keeps the list of IControllerStateFunction objects attached to the state.
 */
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.Common.Bootstrapping;
using CalmeTro.ViewR.Unity.VR;
using System.Collections.Generic;
using Zenject;

namespace CalmeTro.ViewR.Unity.Common.Devices
{
    public abstract class ControllerStateBase : IControllerState
    {
        public abstract string ID { get;}

        protected List<IControllerStateFunction> m_functions = new List<IControllerStateFunction>();

        /// <summary>
        /// ToArray returns a copy, so editing it leaves m_functions unchanged.
        /// </summary>
        public IControllerStateFunction[] ControllerStateFunctions => m_functions.ToArray();

        public abstract void OnEnterState();

        public abstract void OnUpdateState();

        public abstract void OnExitState();

        public void AddControllerStateFunction(IControllerStateFunction function)
        {
            // Adding the same function twice keeps one entry, matched by Equals.
            if (!m_functions.Contains(function))
                m_functions.Add(function);
        }

        public void RemoveControllerStateFunction(IControllerStateFunction function)
        {
            if (m_functions.Contains(function))
                m_functions.Remove(function);
        }
    }
}
