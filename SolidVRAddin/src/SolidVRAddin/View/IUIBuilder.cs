/*
 * Declares a pair of parameterless calls, Build and Remove, that return nothing.
 */
namespace SolidVRAddin.View
{
    public interface IUIBuilder
    {
        void Build();
        void Remove();
    }
}
