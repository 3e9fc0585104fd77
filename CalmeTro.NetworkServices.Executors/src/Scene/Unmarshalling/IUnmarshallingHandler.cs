/*
 * Contract for asynchronously processing a sequence of received payloads; the returned task
 * completes when handling finishes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IUnmarshallingHandler
    {
        Task UnmarshallData(IEnumerable<CalmeTro.NetworkServices.Payloads.PayloadBase> data);
    }
}
