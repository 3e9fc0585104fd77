/*
 * Wraps one SolidWorks document, which may be null; the appearance, root component and name
 * getters null-check it, while the type, view and conversion methods call it directly. The
 * constructor counts render materials once, reading them from the document extension for parts and
 * from the active configuration's root component otherwise.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SolidVRAddin.Interface
{
    public class SwModelDocument : ISwModelDocument
    {
        readonly IModelDoc2 m_ModelDoc;

        /// <summary>
        /// With no document, the null-conditional chain ends in null, the array cast keeps it, and
        /// SwAppearance receives null.
        /// </summary>
        public ISwAppearance SwAppearance => new SwAppearance((double[])m_ModelDoc?.MaterialPropertyValues);

        public ISwComponent RootSwComponent => new SwComponent(m_ModelDoc?.ConfigurationManager?.ActiveConfiguration?.GetRootComponent3(true));

        public int RenderMaterialCount { get; private set; }

        public object[] RenderMaterials { get; set; }

        public string Name => m_ModelDoc?.GetPathName();

        public SwComponent SwComponent { get; private set; }

        public SwModelDocument(IModelDoc2 modelDoc2)
        {
            m_ModelDoc = modelDoc2;

            if (m_ModelDoc == null)
                return;

            // IModelDoc2.GetType returns the SolidWorks document type code, not the CLR Type.
            if (modelDoc2.GetType() == (int)swDocumentTypes_e.swDocPART)
            {
                RenderMaterials = (object[])modelDoc2.Extension.GetRenderMaterials();
            }
            else
            {
                // The branch is skipped when there is no active configuration, leaving
                // RenderMaterials null and RenderMaterialCount at 0.
                if (modelDoc2.GetActiveConfiguration() is IConfiguration swConfiguration)
                    RenderMaterials = (object[])swConfiguration.GetRootComponent3(true).GetRenderMaterials();
            }

            //Null or a zero length array is considered to be empty.
            if (RenderMaterials != null)
            {
                RenderMaterialCount = RenderMaterials.Length;
            }
        }

        public int GetModelDocType()
        {
            // There is no null check here, so this method requires a non-null document.
            return m_ModelDoc.GetType();
        }

        public ISwModelView GetFirstSwModelView()
        {
            return new SwModelView((ModelView)m_ModelDoc.GetFirstModelView());
        }

        public ISwPartDoc ConvertToSwPartDoc()
        {
            // Wraps the same document without checking its type, so callers should check
            // GetModelDocType first.
            return new SwPartDoc(m_ModelDoc);
        }

        public ISwAssemblyDoc ConvertToSwAssemblyDoc()
        {
            return new SwAssemblyDoc(m_ModelDoc);
        }
    }
}
