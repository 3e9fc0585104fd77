/*
 * Holds ChunkSize, 24,000,000 bytes, the size used for socket buffers and for the first receive
 * buffer.
 */
using System.Diagnostics.CodeAnalysis;

namespace CalmeTro.InterProcessCommunication
{
    public class TCPByteSettings
    {
        public const int ChunkSize = 24000000;
    }
}
