/*
 * Exposes the Transform that the commands and space-conversion helpers here read and change.
 */
namespace CalmeTro.ViewR.Transformation
{
    public interface ITransformable
    {
        Transform Transform { get; }
    }
}
