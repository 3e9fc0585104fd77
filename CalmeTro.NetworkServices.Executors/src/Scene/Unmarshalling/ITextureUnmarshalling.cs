/*
 * Contract for converting a texture payload into a geometry Image.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface ITextureUnmarshalling
    {
        Image Unmarshall(TexturePayload texturePayload);
    }
}
