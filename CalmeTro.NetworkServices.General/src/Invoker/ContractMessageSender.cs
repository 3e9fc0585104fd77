/*
 * Sends payloads as bytes over the inter-process messenger client passed in at construction. Each
 * payload goes through PayloadSerializer. Every public send first checks the client's IsConnected
 * and throws ServiceNotConnectedException when it is false, so Connect must be called, and
 * succeed, before SendMessage or SendMessages. Batches are serialized in parallel but sent one at
 * a time in input order.
 */
using System;
using System.Linq;
using CalmeTro.InterProcessCommunication;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General.Invoker
{
    public class ContractMessageSender : IContractMessageSender
    {
        private readonly IByteMessengerClient m_InterProcessByteSender;

        public ContractMessageSender(IByteMessengerClient namedPipeSender)
        {
            m_InterProcessByteSender = namedPipeSender;
        }

        public void Connect()
        {
            m_InterProcessByteSender.Connect();
        }

        public bool IsConnected()
        {
            return m_InterProcessByteSender.IsConnected;
        }

        /// <summary>
        /// Throws before serializing anything when the client is disconnected, so no serialization
        /// work is done for a closed client.
        /// </summary>
        public void SendMessage(PayloadBase message)
        {
            if (IsConnected())
                SerializeAndSendMessage(message);
            else
                throw new ServiceNotConnectedException();
        }

        private void SerializeAndSendMessage(PayloadBase message)
        {
            var serializedMsg = PayloadSerializer.Serialize(message);
            m_InterProcessByteSender.Send(serializedMsg);
        }

        public void SendMessages(PayloadBase[] messages)
        {
            if (IsConnected())
                SerializeAndSendMessages(messages);
            else
                throw new ServiceNotConnectedException();
        }

        /// <summary>
        /// All messages are serialized before the first one is sent, so a serializer failure sends
        /// nothing. A send failure part way through leaves the earlier messages already sent.
        /// </summary>
        private void SerializeAndSendMessages(PayloadBase[] messages)
        {
            var serializedMessages = SerializeMessages(messages);
            foreach (var message in serializedMessages)
            {
                SendByteMessage(message);
            }
        }

        /// <summary>
        /// AsOrdered keeps the bytes in the same order as the input
        /// array.
        /// </summary>
        private static byte[][] SerializeMessages(PayloadBase[] messages)
        {
            return messages.AsParallel().AsOrdered().Select(PayloadSerializer.Serialize).ToArray();
        }

        /// <summary>
        /// Any exception from the client, whatever its type, is reported as
        /// ServiceNotConnectedException without the original exception. Only the batch path goes
        /// through here; SerializeAndSendMessage calls the client directly, so its exceptions pass
        /// through unchanged.
        /// </summary>
        private void SendByteMessage(byte[] msg)
        {
            try
            {
                m_InterProcessByteSender.Send(msg);
            }
            catch (Exception)
            {
                throw new ServiceNotConnectedException();
            }
        }
    }
}
