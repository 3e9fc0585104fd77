using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace CalmeTro.ViewR.Common.UI.Data
{
    /// <summary>
    /// Keeps the bindings of every target: SetBinding connects a binding to the target's property
    /// and gives it the source's value at once; RemoveBindingTarget disconnects all bindings of a
    /// target (e.g. when it is destroyed).
    /// </summary>
    public static class DataBindingManager
    {
        private static readonly ConditionalWeakTable<IDataBindingTarget, List<DataBinding>> s_Bindings =
            new ConditionalWeakTable<IDataBindingTarget, List<DataBinding>>();

        public static void SetBinding(DataBinding pDataBinding, IDataBindingTarget pTarget, string pTargetProperty)
        {
            pDataBinding.ConnectBinding(pTarget, DataBinding.FindProperty(pTarget, pTargetProperty));
            pDataBinding.UpdateTarget();

            var bindings = s_Bindings.GetOrCreateValue(pTarget);
            lock (bindings)
                bindings.Add(pDataBinding);
        }

        public static void RemoveBindingTarget(IDataBindingTarget pTarget)
        {
            if (!s_Bindings.TryGetValue(pTarget, out var bindings))
                return;

            s_Bindings.Remove(pTarget);
            lock (bindings)
            {
                foreach (var binding in bindings)
                    binding.Disconnect();
            }
        }
    }
}
