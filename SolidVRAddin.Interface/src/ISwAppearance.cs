/*
 * Declares a read-only material appearance: a validity flag, RGB channels and ambient, diffuse,
 * specular, shininess, transparency and emission factors, all floats.
 */
namespace SolidVRAddin.Interface
{
    public interface ISwAppearance
    {
        bool IsValid { get; }

        float R { get; }

        float G { get; }

        float B { get; }

        float Ambient { get; }

        float Diffuse { get; }

        float Specular { get; }

        float Shininess { get; }

        float Transparency { get; }

        float Emission { get; }
    }
}
