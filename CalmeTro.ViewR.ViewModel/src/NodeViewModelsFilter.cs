/*
 * Returns a copy of the given transformables without those that are node view models with
 * HasSelectedParent set; other ITransformable types are always kept and the input array is not
 * changed.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.ViewModel
{
    public static class NodeViewModelsFilter
    {
        public static IEnumerable<ITransformable> FilterNodeViewModelsWithSelectedParents(ITransformable[] transformables)
        {
            var withoutSelectedParents = transformables.ToList();
            withoutSelectedParents.RemoveAll(HasSelectedParent);

            return withoutSelectedParents;
        }

        private static bool HasSelectedParent(ITransformable transformable)
        {
            var nodeViewModel = transformable as INodeViewModel;

            return nodeViewModel != null && nodeViewModel.HasSelectedParent;
        }
    }
}
