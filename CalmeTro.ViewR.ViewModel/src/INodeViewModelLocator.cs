/*
 * Registry of node view models that can be found by ID, by path, or by name, where several may
 * match.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.ViewModel
{
    public interface INodeViewModelLocator
    {
        void Add(INodeViewModel nodeViewModel);
        void Remove(INodeViewModel nodeViewModel);
        bool Contains(INodeViewModel nodeViewModel);

        INodeViewModel LocateById(string id);
        IEnumerable<INodeViewModel> LocateByName(string name);
        INodeViewModel LocateByPath(string id);
    }
}
