/*
 * Holds an animation sampler's input and output accessors and its interpolation type.
 */
using GLTF;
using GLTF.Schema;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    public struct AnimationSamplerCacheData
    {
        public AttributeAccessor Input, Output;
        public InterpolationType Interpolation;
    }
}
