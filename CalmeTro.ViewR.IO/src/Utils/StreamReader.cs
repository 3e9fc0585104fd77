using System.IO;

namespace CalmeTro.ViewR.IO.Utils
{
    public static class StreamReader
    {
        /// <summary>
        /// Reads the stream from its current position until it ends (for a network stream: until
        /// the sender closes it).
        /// </summary>
        public static byte[] ReadAllBytes(Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
