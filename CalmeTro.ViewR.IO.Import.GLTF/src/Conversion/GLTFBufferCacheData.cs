/*
 * Pairs an open stream with the byte offset where the buffer data starts; disposing releases the
 * stream once and then clears it.
 */
using System;
using System.IO;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    public class GLTFBufferCacheData : IDisposable
    {
        public uint ChunkOffset { get; set; }
        public Stream Stream { get; set; }

        public void Dispose()
        {
            if (Stream == null) return;
            
            Stream.Dispose();
            Stream = null;
        }
    }
}
