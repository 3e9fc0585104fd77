/*
 * Declares a document wrapper giving its root component, name, type code and first view, plus
 * conversions to part or assembly wrappers.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface
{
    public interface ISwModelDocument : ISwAppearanceProvider
    {
        ISwComponent RootSwComponent { get; }

        string Name { get; }

        int GetModelDocType();
        
        ISwModelView GetFirstSwModelView();

        ISwPartDoc ConvertToSwPartDoc();

        ISwAssemblyDoc ConvertToSwAssemblyDoc();
    }
}
