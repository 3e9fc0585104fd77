/*
 * Contract for a node's set of component view models: it enumerates and counts them, signals
 * changes through ComponentsChanged, lets runtime components be added or removed, and finds
 * components by type.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.ViewModel
{
    public interface IComponentContainer
    {
        event EventHandler<ObservableListEventArgs<IComponentViewModel>> ComponentsChanged;
        IEnumerable<IComponentViewModel> Components { get; }

        NodeInfo NodeInfo { get; }
        int Count { get; }

        void AddRuntimeComponent(IComponentViewModel componentViewModel);
        void RemoveRuntimeComponent(IComponentViewModel componentViewModel);

        T GetComponentOfType<T>();
        T[] GetComponentsOfType<T>();
    }
}
