using System;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    /// <summary>
    /// Sends calls to named processes. The Send overloads expect no answer; the Request methods do.
    /// </summary>
    public interface INetworkSender
    {
        /// <summary>
        /// Sends a call with no payload.
        /// </summary>
        void Send(string processName);
        /// <summary>
        /// The payload is serialized before it is sent.
        /// </summary>
        void Send(string processName, MessagePayload messagePayload);

        /// <summary>
        /// Every Send-Function can be invoked without expecting any kind of response. For requests and responses use this function.
        /// </summary>
        /// <param name="processName">Process to call.</param>
        /// <param name="responseReceiver">Action when the response got received.</param>
        void RequestData(string processName, Action<IMessagePayload> responseReceiver);

        /// <summary>
        /// Sends the response to the process, which calls it via RequestData().
        /// </summary>
        /// <param name="e">Process event args get send via RequestData() process.</param>
        /// <param name="messagePayload">Call data as parameter.</param>
        void SendDataResponse(ProcessEventArgs e, MessagePayload messagePayload);

        /// <summary>
        /// Async call of RequestData(). Used when waiting an response.
        /// </summary>
        /// <param name="processName">Process to call.</param>
        /// <param name="timeoutMs">Here you can set the Timeout. Is defined as 1000f in its base.</param>
        /// <returns>Requested data response.</returns>
        Task<IMessagePayload> RequestDataAsync(string processName, float timeoutMs = 1000f);

        /// <summary>
        /// Send a message and wait for response async.
        /// </summary>
        Task<IMessagePayload> SendAndWaitForResponseAsync(string processName, MessagePayload messagePayload, float timeoutMs = 1000f);
    }
}
