/*
 * Declares one call that receives any object to check it for null.
 */
namespace Traversal.Interfaces
{
    public interface IMyNullHandler
    {
        void HandleNull(object variable);
    }
}
