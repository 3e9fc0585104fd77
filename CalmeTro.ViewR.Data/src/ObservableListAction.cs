/*
 * Enumerates list change kinds: Add, Update, Remove, Clear, AddRange, Replace.
 */
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.Data
{
    public enum ObservableListAction
    {
        Add, Update, Remove, Clear, AddRange, Replace
    }
}
