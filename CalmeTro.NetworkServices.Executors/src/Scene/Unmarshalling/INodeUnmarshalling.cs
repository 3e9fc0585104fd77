/*
 * Contract for asynchronously building a hierarchy node from a component payload, with a flag
 * choosing combined or uncombined conversion.
 */
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface INodeUnmarshalling
    {
        Task<INode> UnmarshallAsync(ComponentPayload payload, bool combine);
    }
}
