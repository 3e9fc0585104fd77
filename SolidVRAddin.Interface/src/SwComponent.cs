/*
 * Wraps an assembly component and exposes its appearance, model document, placement and
 * suppression state, and walks down to child components and bodies. Render materials and the
 * SwModelDocument wrapper are captured once in the constructor. The other properties query the
 * component on each read.
 */
using System.Linq;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using CalmeTro.ViewR.Data.Geometry;

namespace SolidVRAddin.Interface;
public class SwComponent:ISwComponent,ISwAppearanceProvider
{
    private readonly IComponent2 m_Component2;
    public bool HasMaterialPropertyValues => m_Component2.HasMaterialPropertyValues();
    public IComponent2 Component => m_Component2;
    public ISwAppearance SwAppearance => new SwAppearance((double[])m_Component2?.MaterialPropertyValues);
    public IModelDoc2 ModelDoc => m_Component2.GetModelDoc2() as IModelDoc2;
    public ISwModelDocument SwModelDoc { get; }
    public string Name => m_Component2?.Name2;//Name2 returns instance name without model reference similar to Name but includes model reference
    /// <summary>
    /// Uses GetSuppression2 when the stored SolidWorks version string contains "2019", and
    /// GetSuppression otherwise.
    /// </summary>
    public int SuppressionState => GeneralAppProperties.SldWorksVersion.Contains("2019")? m_Component2.GetSuppression2():m_Component2.GetSuppression();
    /// <summary>
    /// A null Transform2 gives the origin here and the identity rotation below.
    /// </summary>
    public Vector3 Position => m_Component2.Transform2?.ToVector() ?? Vector3.Zero;

    public Quaternion Rotation => m_Component2.Transform2?.ToQuaternion() ?? Quaternion.Identity();
    public object[] RenderMaterials { get; set; }

    public SwComponent(IComponent2 component2)
    {
        m_Component2 = component2;
        RenderMaterials = (object[])m_Component2?.GetRenderMaterials();
        SwModelDoc = new SwModelDocument(m_Component2?.GetModelDoc2() as IModelDoc2);
    }
    
    public ISwComponent[] GetChildren()
    {
        var components = (object[]) m_Component2.GetChildren();
        // A null or empty child list yields an empty array, not null.
        if (components == null || components.Length == 0)
            return new ISwComponent[0];

        return components.Select(x => new SwComponent((IComponent2) x)).ToArray();
    }

    public ISwBody[] GetBodies()
    {
        // Bodies are returned only for resolved, fully resolved or lightweight components. Any
        // other state yields null rather than an empty array, and GetBodies3 returning null also
        // yields null.
        if (SuppressionState!=(int)swComponentSuppressionState_e.swComponentFullyResolved
            && SuppressionState!= (int)swComponentSuppressionState_e.swComponentLightweight
            && SuppressionState!= (int)swComponentSuppressionState_e.swComponentResolved)
            return null;
        
        var component2Bodies = (object[]) m_Component2.GetBodies3((int) swBodyType_e.swAllBodies, out var errorsList);

        return component2Bodies?.Select(x => new SwBody((IBody2) x)).ToArray();
    }
}
