/*
 * This null check returns normally whether or not its argument is null, so callers carry on with
 * the value either way.
 */
using Traversal.Interfaces;

namespace Traversal
{
    public class MyNullHandler : IMyNullHandler
    {
        public void HandleNull(object variable)
        {
            if (variable == null) { }
        }
    }
}
