/*
 * Declares Push, Pop and PopAll around CurrentMaterial, an appearance value; Push takes an
 * appearance provider and an indent string.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;

namespace SolidVRAddin.Serialization
{
    public interface IMaterialProvider
    {
        ISwAppearance CurrentMaterial { get; }
        void Push(ISwAppearanceProvider swAppearanceProvider, string indent);
        void Pop();
        void PopAll();
    }
}
