/*
 * Document-level operations the plugin needs: entity enumeration, unit scale, layer queries,
 * geometry update notification and the document name.
 */
using System;
using System.Collections.Generic;
using CalmeTro.pConInterface.Entity;

namespace CalmeTro.pConInterface.Document
{
    public interface IDocumentManagerAdapter
    {
        IEnumerable<IDbEntityAdapter> GetSelection();
        IEnumerable<IDbEntityAdapter> GetTopLevelEntities();
        float GetDocumentScale();
        IList<string> GetLayerNames();
        bool IsLayerVisible(string name);
        event EventHandler<GeometryUpdatedEventArgs> GeometryUpdated;
        string DocumentName { get; }
    }
}
