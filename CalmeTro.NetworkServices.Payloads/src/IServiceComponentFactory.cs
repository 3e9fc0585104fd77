/*
 * Builds a component from a payload and returns false on failure.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.NetworkServices.Payloads
{
    public interface IServiceComponentFactory
    {
        bool TryBuildComponent(PayloadBase payload, out IComponent component);
    }
}
