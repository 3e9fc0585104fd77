/*
 * Entity view exposing validity, id, layer, color, visibility and events for property and
 * transform changes.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.pConInterface.Entity
{
    public interface IDbEntityAdapter
    {
        event EventHandler<ChangedEventArgs> PropertiesChanged;
        event EventHandler<TransformChangedEventArgs> TransformChanged;
        bool IsValid { get; }
        string ID { get; }
        string Layer { get; }
        Color Color { get; }
        bool IsVisible { get; }
    }
}
