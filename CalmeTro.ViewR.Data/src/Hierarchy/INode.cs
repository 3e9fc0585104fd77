/*
 * Contract for a disposable scene-graph node: local transform, name, ID, selectability, a parent
 * link, and observable lists of children, components and meta information, with NodeChanged for
 * updates. ID is read-only through this interface.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public interface INode : IDisposable
    {
        event EventHandler NodeChanged;

        IObservableList<INode> Children { get; }

        IObservableList<IComponent> Components { get; }

        Vector3 LocalPosition { get; set; }

        Quaternion LocalRotation { get; set; }

        Vector3 LocalScale { get; set; }

        string Name { get; set; }

        bool IsSelectable { get; set; }

        string ID { get; }

        IObservableList<IMetaInformation> MetaInformation { get; }
        INode Parent { get; set; }
    }
}
