/*
 * Applies each transform kind to a container's items, with a matching undo method for each kind.
 * The commands pass the same container to both methods of a pair, so undo mirrors execute.
 */
using CalmeTro.ViewR.Transformation.CommandContainers;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IMultipleItemsTransformExecutor
    {
        void RotateExecute(RotationItemsContainer container);
        void RotateUnexecute(RotationItemsContainer container);
        void TranslateExecute(TranslateItemsContainer container);
        void TranslateUnexecute(TranslateItemsContainer container);
        void ScaleExecute(ScaleItemsContainer container);
        void ScaleUnexecute(ScaleItemsContainer container);
    }
}
