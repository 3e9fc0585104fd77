/*
 * Declares a component tree node: child components and bodies, a position vector, a rotation
 * quaternion, the raw SolidWorks component and document, a wrapped document, a name and a
 * suppression state code.
 */
using CalmeTro.ViewR.Data.Geometry;
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface
{
    public interface ISwComponent : ISwAppearanceProvider
    {
        ISwComponent[] GetChildren();

        ISwBody[] GetBodies();

        Vector3 Position { get; }

        Quaternion Rotation { get; }

        IComponent2 Component { get; }

        IModelDoc2 ModelDoc { get; }

        ISwModelDocument SwModelDoc { get; }

        string Name { get; }

        int SuppressionState { get; }
    }
}
