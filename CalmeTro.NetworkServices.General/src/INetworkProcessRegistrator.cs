using System;
using CalmeTro.Networklib;

namespace CalmeTro.NetworkServices.General
{
    /// <summary>
    /// Links process names and peer events to handlers.
    /// </summary>
    public interface INetworkProcessRegistrator
    {
        /// <summary>
        /// The handler gets a deserialized payload, or null when the call carried no bytes.
        /// </summary>
        void RegisterProcess(string processName, EventHandler<MessageEventArgs> eventHandler);
        /// <summary>
        /// The handler gets the raw process args, with no deserialization.
        /// </summary>
        void RegisterProcess(string processName, EventHandler<ProcessEventArgs> eventHandler);

        /// <summary>
        /// Register the process when a peer is getting Connected.
        /// </summary>
        /// <param name="action">Store the id.</param>
        void RegisterToConnectedEvent(Action<int> action);

        /// <summary>
        /// Register the process when a peer is getting Disconnected.
        /// </summary>
        /// <param name="action">Store the id.</param>
        void RegisterToDisconnectedEvent(Action<int> action);
    }
}
