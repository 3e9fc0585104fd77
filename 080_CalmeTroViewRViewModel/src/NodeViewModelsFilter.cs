using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.ViewModel
{
    /// <summary>
    /// Used so that operations on a selection are applied once per subtree and not again to
    /// descendants.
    /// </summary>
    public static class NodeViewModelsFilter
    {
        /// <summary>
        /// Returns a new list and leaves the input array unchanged. Entries that are not
        /// INodeViewModel are always kept.
        /// </summary>
        public static IEnumerable<ITransformable> FilterNodeViewModelsWithSelectedParents(ITransformable[] transformables)
        {
            var transformables2 = transformables.ToList();
            transformables2.RemoveAll(HasSelectedParent);

            return transformables2;
        }

        private static bool HasSelectedParent(ITransformable transformable)
        {
            var nvm = transformable as INodeViewModel;

            return nvm != null && nvm.HasSelectedParent;
        }
    }
}
