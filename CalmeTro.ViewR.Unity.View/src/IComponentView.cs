using System;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// The view built for one component view model of a node; disposed when the component leaves
    /// the node.
    /// </summary>
    public interface IComponentView : IDisposable
    {
    }
}
