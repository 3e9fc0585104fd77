/*
 * Frames byte messages over one NetworkStream. Each send writes a four-byte length prefix and then
 * the payload, and receiving reverses this. Listening starts with an asynchronous read of the
 * prefix. Its callback finishes the prefix, reads the payload synchronously, raises BytesReceived
 * and then starts the next asynchronous read, so messages arrive one at a time in stream order.
 * Any exception while receiving ends listening without notice, while send failures surface as
 * CouldNotSendException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Sockets;

namespace CalmeTro.InterProcessCommunication
{
    /// <summary>
    ///     Sends byte messages over a tcp stream. And raises an <see cref="BytesReceived" /> event when a message was
    ///     received.
    /// </summary>
    [SuppressMessage(
        "Style",
        "IDE1006:Benennungsstile",
        Justification = "Reviewed. Suppression is OK here.")]
    internal class NetworkStreamMessenger
    {
        /// <summary>
        /// The stream is written and read here but never closed; closing it is left to whoever
        /// supplied it.
        /// </summary>
        private readonly NetworkStream m_NetworkStream;

        public event EventHandler<BytesReceivedEventArgs> BytesReceived;

        public NetworkStreamMessenger(
            NetworkStream stream)
        {
            m_NetworkStream = stream;
        }

        public void Send(
            byte[] byteMsgToSend)
        {
            var msgWithSize = BuildMessageWithSizeInformation(byteMsgToSend);
            SendMessage(msgWithSize);
        }

        private static byte[] BuildMessageWithSizeInformation(
            byte[] sendMessageBytes)
        {
            var length = sendMessageBytes.Length;
            // BitConverter uses the machine's byte order, so both ends must share it. On a
            // little-endian machine a 3-byte payload gets the prefix 03 00 00 00, and 7 bytes go
            // out.
            var lengthPrefix = BitConverter.GetBytes(length);
            var sendBytesWithPrefix = new byte[sendMessageBytes.Length + lengthPrefix.Length];
            lengthPrefix.CopyTo(sendBytesWithPrefix, 0);
            sendMessageBytes.CopyTo(sendBytesWithPrefix, lengthPrefix.Length);
            return sendBytesWithPrefix;
        }

        private void SendMessage(
            byte[] msgWithSize)
        {
            try
            {
                WriteMessageToNetworkStream(msgWithSize);
            }
            catch (Exception)
            {
                // The original error is not kept as the inner exception, so callers only learn
                // that the write failed.
                throw new CouldNotSendException();
            }
        }

        private void WriteMessageToNetworkStream(
            byte[] msgWithSize)
        {
            m_NetworkStream.Write(msgWithSize, 0, msgWithSize.Length);
        }

        public void StartListeningOnNetworkStream()
        {
            // A new four-byte buffer is made for each read and passed as the async state, so the
            // callback can complete and decode the same prefix.
            var messageSizeBuffer = new byte[sizeof(int)];
            var callback = new AsyncCallback(ProcessReceivedBytes);

            var i = m_NetworkStream.BeginRead(messageSizeBuffer, 0, sizeof(int), callback, messageSizeBuffer);
        }

        private void ProcessReceivedBytes(
            IAsyncResult result)
        {
            // Any exception here, such as end of stream, a negative size or a closed stream, is
            // swallowed and ends listening, because nothing starts the read again.
            try
            {
                // Zero bytes means the peer closed the connection; no new read is then started and
                // listening stops.
                var numberOfBytes = m_NetworkStream.EndRead(result);

                if (numberOfBytes > 0)
                {
                    // Any prefix bytes missing from the first read are read synchronously before
                    // the size is decoded.
                    var messageSizeBuffer = (byte[]) result.AsyncState;
                    while (numberOfBytes < sizeof(int))
                    {
                        var readBytes = m_NetworkStream.Read(messageSizeBuffer, numberOfBytes, sizeof(int) - numberOfBytes);
                        if (readBytes == 0)
                        {
                            throw new EndOfStreamException();
                        }

                        numberOfBytes += readBytes;
                    }

                    // The payload is read synchronously on the callback thread, so the next prefix
                    // read cannot start in the middle of a message and the framing stays aligned.
                    var receivedMsgBuffer = ReadByteMessage(result);
                    try
                    {
                        // Handler errors are logged so they do not stop listening on the stream.
                        OnBytesReceived(receivedMsgBuffer);
                    }
                    catch (Exception e)
                    {
                        CalmeTro.Logger.SmartLog.UserError(e.Message);
                    }
                    // Reading restarts only after the handlers return, so a slow handler delays
                    // further messages.
                    StartListeningOnNetworkStream();
                }
            }
            catch
            {
            }
        }

        private byte[] ReadByteMessage(
            IAsyncResult result)
        {
            var messageSizeBuffer = (byte[]) result.AsyncState;
            var messageSize = ConvertToMessageSize(messageSizeBuffer);
            return ReadMessageOfGivenSize(m_NetworkStream, messageSize);
        }

        private static int ConvertToMessageSize(
            byte[] msgSizeBuffer)
        {
            return BitConverter.ToInt32(msgSizeBuffer, 0);
        }

        private void OnBytesReceived(
            byte[] receivedBytes)
        {
            var args = new BytesReceivedEventArgs(receivedBytes);
            BytesReceived?.Invoke(this, args);
        }

        private static byte[] ReadMessageOfGivenSize(
            NetworkStream stream,
            int msgSize)
        {
            // BuildMessageWithSizeInformation never produces a negative prefix, since an array
            // length is never negative. This exception ends listening through the caller's catch.
            if (msgSize < 0)
            {
                throw new InvalidDataException();
            }

            // The buffer starts at no more than ChunkSize and grows as needed, so a huge prefix
            // does not allocate everything up front. A size of zero gives an empty array and skips
            // the loop.
            var buffer = new byte[Math.Min(msgSize, TCPByteSettings.ChunkSize)];
            var totalReadBytes = 0;

            while (totalReadBytes < msgSize)
            {
                if (totalReadBytes == buffer.Length)
                {
                    // The size doubles, capped at msgSize, and is computed in long so it cannot
                    // overflow near int.MaxValue. For 50,000,000 bytes the buffer goes from
                    // 24,000,000 to 48,000,000 to 50,000,000.
                    Array.Resize(ref buffer, (int) Math.Min(msgSize, (long) buffer.Length * 2));
                }

                // Read may return fewer bytes than asked for, hence the loop until msgSize bytes
                // are in.
                var readBytes = stream.Read(buffer, totalReadBytes, buffer.Length - totalReadBytes);

                if (readBytes == 0)
                {
                    throw new EndOfStreamException();
                }

                totalReadBytes += readBytes;
            }

            return buffer;
        }
    }
}
