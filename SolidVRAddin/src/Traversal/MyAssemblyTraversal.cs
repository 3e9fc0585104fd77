/*
 * Walks the active configuration of an assembly depth-first and writes one hierarchy line per
 * component: its color scaled to 0–255 or a no-color marker, with a render-materials marker first
 * when the render material handler finds any. The handler writes the render material details
 * through the injected file handler, which the constructor opens on a second file. The hierarchy
 * file uses a MyFileHandler created here instead of the injected one. The constructor opens both
 * writers and AssemblyCheck closes them, so one instance serves a single AssemblyCheck.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System;
using CalmeTro.ViewR.Data.Geometry;
using SolidVRAddin.Interface;
using SolidVRAddin.Serialization;
using Zenject;
using Traversal.Interfaces;
using SolidVRAddin;
using System.Windows.Forms;
using License;
using SolidVRAddin.ViewModels;

namespace Traversal
{
    public class MyAssemblyTraversal : IMyAssemblyTraversal
    {
        /// <summary>
        /// The constructor opens both output files with FileMode.Create, so each new instance
        /// truncates the output of the previous run.
        /// </summary>
        private const string HierarchyPath = @"C:\Users\devuser\Documents\SolidVR\Assembly\AssemblyHierarchy.mmm";
        private const string RenderMaterialsPath = @"C:\Users\devuser\Documents\SolidVR\Assembly\AssemblyRenderMaterials.mmm";
        /// <summary>
        /// AssemblyCheck stores this, and PrintRgb passes it to HasRenderMaterials, so PrintRgb
        /// relies on AssemblyCheck having run first.
        /// </summary>
        private IModelDoc2 _parentDoc;
        /// <summary>
        /// These counters grow across the whole walk, root included, are never reset, and are
        /// written as totals at the end of AssemblyCheck.
        /// </summary>
        private int _compsWithColor = 0;
        private int _compsWithoutColor = 0;
        public LazyInject<IMyConverter> m_MyConverter;
        public LazyInject<IMyFileHandler> m_MyFileHandler;
        private readonly LazyInject<IMyRenderMaterialHandler> m_MyRenderMaterialHandler;
        /// <summary>
        /// The hierarchy writer is created directly, so the container's IMyFileHandler singleton
        /// doesn't share it.
        /// </summary>
        public IMyFileHandler m_TmpFileHandler;

        public MyAssemblyTraversal(LazyInject<IMyConverter> myConverter, LazyInject<IMyFileHandler> myFileHandler, LazyInject<IMyRenderMaterialHandler> myRenderMaterialHandler)
        {
            m_MyConverter = myConverter;
            m_MyFileHandler = myFileHandler;
            // Reading Value here builds the shared file handler during construction and opens the
            // render-materials file on it.
            m_MyFileHandler.Value.Initializer(RenderMaterialsPath);
            m_TmpFileHandler = new MyFileHandler();
            m_TmpFileHandler.Initializer(HierarchyPath);
            m_MyRenderMaterialHandler = myRenderMaterialHandler;
        }

        public bool AssemblyCheck(IModelDoc2 document)
        {
            // Any document that isn't an assembly returns false without touching the writers,
            // which lets the caller try the part path next.
            if (document.GetType() != (int)swDocumentTypes_e.swDocASSEMBLY) return false;
            _parentDoc = document;

            IConfigurationManager configurationManager = document.ConfigurationManager;
            IConfiguration activeConfiguration = configurationManager.ActiveConfiguration;

            // With no active configuration nothing is walked, but the zero counts are still
            // written and both files are closed.
            if (activeConfiguration != null)
            {
                IComponent2 rootComponent = activeConfiguration.GetRootComponent3(true);

                // The root is printed at the base indent, and each level below gets two more
                // spaces. For example, a grandchild of the root is written with six spaces.
                PrintRgb(rootComponent, "  ");
                TraverseComponents(rootComponent, "  ");
            }
            m_TmpFileHandler.MyWriteLine("Componets With Color : " + _compsWithColor.ToString());
            m_TmpFileHandler.MyWriteLine("Componets Without Color : " + _compsWithoutColor.ToString());

            m_MyFileHandler.Value.Closer();
            m_TmpFileHandler.Closer();
            return true;
        }

        public void TraverseComponents(IComponent2 rootComponent, string indent)
        {
            // Only resolved or fully resolved components are expanded. A component in any other
            // state has already been printed by the caller, but its children aren't visited.
            int state = rootComponent.GetSuppression2();
            if (state != (int)swComponentSuppressionState_e.swComponentResolved && state != (int)swComponentSuppressionState_e.swComponentFullyResolved) return;

            Object[] tmpArray = (Object[])rootComponent.GetChildren();

            // The walk is depth-first: each child is printed and fully expanded before its next
            // sibling.
            foreach (IComponent2 child in tmpArray)
            {
                PrintRgb(child, indent + "  ");
                TraverseComponents(child, indent + "  ");
            }
        }

        public void PrintRgb(IComponent2 child, string indent)
        {
            // HasRenderMaterials both tests for and caches this component's materials, and
            // RenderMaterialsTraversal reads that cache. No other call to the handler may come
            // between them.
            bool result = m_MyRenderMaterialHandler.Value.HasRenderMaterials(child, _parentDoc);
            if (result)
            {
                m_TmpFileHandler.MyWrite(indent + "[Has render materials]");
                m_MyRenderMaterialHandler.Value.RenderMaterialsTraversal(child, indent);           
            }  
            
            // The first three entries are red, green and blue fractions. Each is multiplied by 255
            // without rounding, so 0.5 prints as 127.5.
            double[] childRgb = (double[])child.MaterialPropertyValues;

            // A null array means the component has no color of its own. It is logged with a
            // no-color marker and counted separately.
            if (childRgb == null)
            {
                m_TmpFileHandler.MyWrite(indent + "[No color]" + indent + child.Name2 + "\n");
                _compsWithoutColor++;
            }
            else
            {
                m_TmpFileHandler.MyWrite(indent + "[" + (childRgb[0] * 255).ToString() + ", " + (childRgb[1] * 255).ToString() + ", " + (childRgb[2] * 255).ToString() + "]" + indent + child.Name2 + "\n");
                _compsWithColor++;
            }
        }
    }
}
