/*
 * Adds a FlipAlpha flag, false by default, to the base image data.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.Import.GLTF
{
    public class GLTFImageByte : ImageByte
    {
        public bool FlipAlpha = false;

        public GLTFImageByte()
        {
        }
    }    
}
