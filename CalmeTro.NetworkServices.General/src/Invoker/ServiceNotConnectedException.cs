/*
 * Signals that a send was attempted while the messenger client was disconnected or failing. It has
 * the standard exception constructors, and the protected one lets this [Serializable] type be
 * rebuilt from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace CalmeTro.NetworkServices.General.Invoker
{
    [Serializable]

    public class ServiceNotConnectedException : Exception
    {
        public ServiceNotConnectedException()
        {
        }

        public ServiceNotConnectedException(string message)
            : base(message)
        {
        }

        public ServiceNotConnectedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ServiceNotConnectedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
