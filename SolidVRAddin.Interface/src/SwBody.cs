/*
 * Exposes a body's name, appearance and tessellation. Each property read builds a new object, and
 * a null body gives a null name and an invalid appearance.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface;

public class SwBody:ISwBody,ISwAppearanceProvider
{
    private readonly IBody2 m_Body2;

    public ISwTesselation SwTesselation => new SwTesselation((ITessellation)m_Body2?.GetTessellation(null),m_Body2,new SwColorByFaceHandler());
    public ISwAppearance SwAppearance => new SwAppearance((double[])m_Body2?.MaterialPropertyValues2);
    public string Name => m_Body2?.Name;
    public SwBody(IBody2 body2)
    {
        m_Body2 = body2;
    }
}
