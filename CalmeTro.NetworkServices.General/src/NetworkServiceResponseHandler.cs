using System;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    /// <summary>
    /// Helper for extracting one named value from a response payload.
    /// </summary>
    public static class NetworkServiceResponseHandler
    {
        /// <summary>
        /// Used when handling requests from the given payload with the type T.
        /// </summary>
        /// <typeparam name="T">Type of requested data.</typeparam>
        /// <param name="dataProcessName">Name of the process from which the requested data will be received.</param>
        /// <param name="payload">Payload containing the data.</param>
        /// <param name="responseReceiver">The action which handles the data.</param>
        public static void HandleResponse<T>(string dataProcessName, IMessagePayload payload, Action<T> responseReceiver)
        {
            // The data process name is the key under which the value was stored in the payload.
            var data = payload.Get<T>(dataProcessName);
            responseReceiver.Invoke(data);
        }
    }
}
