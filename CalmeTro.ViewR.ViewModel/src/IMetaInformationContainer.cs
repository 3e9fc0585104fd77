/*
 * Contract for named meta information: entries are added, removed and found by name, listed either
 * all or only declared, and read as a typed value.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using System.Collections.Generic;

namespace CalmeTro.ViewR.ViewModel
{
    public interface IMetaInformationContainer
    {
        void AddMetaInformation(IMetaInformation metaInformation);
        void RemoveMetaInformation(IMetaInformation metaInformation);
        IMetaInformation GetMetaInformation(string name);

        IEnumerable<IMetaInformation> GetAllMetaInformation();
        IEnumerable<IMetaInformation> GetOnlyDeclaredMetaInformation();

        T GetValueOfMetaInformation<T>(string name);

    }
}
