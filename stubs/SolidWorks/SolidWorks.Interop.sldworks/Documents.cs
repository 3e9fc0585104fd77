// Stand-in for SolidWorks.Interop.sldworks model documents (IModelDoc2/ModelDoc2, PartDoc,
// AssemblyDoc, ModelView, ModelDocExtension, ConfigurationManager, Configuration, render materials
// and material visual properties): a document tree that a host program or test builds, read by
// ViewR's add-in (082, 083), with the document and view events the add-in attaches to.
using System;
using System.Linq;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public interface IModelDoc2
    {
        int GetType();

        ConfigurationManager ConfigurationManager { get; }

        object GetActiveConfiguration();

        object MaterialPropertyValues { get; }

        ModelDocExtension Extension { get; }

        string GetPathName();

        object GetFirstModelView();
    }

    public interface IPartDoc
    {
        MaterialVisualPropertiesData GetMaterialVisualProperties();

        object[] GetBodies2(int bodyType, bool visibleOnly);
    }

    public interface IAssemblyDoc
    {
        int GetComponentCount(bool topLevelOnly);
    }

    public class ModelDoc2 : IModelDoc2
    {
        private readonly int m_DocType;

        public event Func<int> DestroyNotify;
        public event Func<int> NewSelectionNotify;

        public ModelDoc2(int docType, string pathName)
        {
            m_DocType = docType;
            PathName = pathName;
        }

        public string PathName { get; set; }

        /// <summary>
        /// Colour of the document: r, g, b (0..1), ambient, diffuse, specular, shininess,
        /// transparency, emission; null when it has none.
        /// </summary>
        public object MaterialPropertyValues { get; set; }

        public ConfigurationManager ConfigurationManager { get; } = new ConfigurationManager();

        public ModelDocExtension Extension { get; } = new ModelDocExtension();

        /// <summary>
        /// An open document has at least one view; further views hang on ModelView.Next.
        /// </summary>
        public ModelView FirstModelView { get; set; } = new ModelView();

        public new int GetType()
        {
            return m_DocType;
        }

        public object GetActiveConfiguration()
        {
            return ConfigurationManager.ActiveConfiguration;
        }

        public string GetPathName()
        {
            return PathName;
        }

        public object GetFirstModelView()
        {
            return FirstModelView;
        }

        public int RaiseDestroyNotify() => DestroyNotify?.Invoke() ?? 0;
        public int RaiseNewSelectionNotify() => NewSelectionNotify?.Invoke() ?? 0;
    }

    public class PartDoc : ModelDoc2, IPartDoc
    {
        public PartDoc(string pathName)
            : base((int)swDocumentTypes_e.swDocPART, pathName)
        {
        }

        public System.Collections.Generic.List<Body2> Bodies { get; } = new System.Collections.Generic.List<Body2>();

        public MaterialVisualPropertiesData MaterialVisualProperties { get; set; } = new MaterialVisualPropertiesData();

        public MaterialVisualPropertiesData GetMaterialVisualProperties()
        {
            return MaterialVisualProperties;
        }

        public object[] GetBodies2(int bodyType, bool visibleOnly)
        {
            return Bodies.Cast<object>().ToArray();
        }
    }

    public class AssemblyDoc : ModelDoc2, IAssemblyDoc
    {
        public AssemblyDoc(string pathName)
            : base((int)swDocumentTypes_e.swDocASSEMBLY, pathName)
        {
        }

        /// <summary>
        /// Counts the components below the root of the active configuration (all levels, or the
        /// top level only).
        /// </summary>
        public int GetComponentCount(bool topLevelOnly)
        {
            Component2 root = ConfigurationManager.ActiveConfiguration?.RootComponent;
            if (root == null)
            {
                return 0;
            }
            return topLevelOnly ? root.Children.Count : CountBelow(root);
        }

        private static int CountBelow(Component2 component)
        {
            return component.Children.Sum(c => 1 + CountBelow(c));
        }
    }

    public interface IModelView
    {
        object GetNext();
    }

    public class ModelView : IModelView
    {
        public event Func<int, int> DestroyNotify2;
        public event Func<int, int> RepaintNotify;

        public ModelView Next { get; set; }

        public object GetNext()
        {
            return Next;
        }

        public int RaiseDestroyNotify2(int destroyType) => DestroyNotify2?.Invoke(destroyType) ?? 0;
        public int RaiseRepaintNotify(int paintType) => RepaintNotify?.Invoke(paintType) ?? 0;
    }

    public interface IModelDocExtension
    {
        object GetRenderMaterials();
    }

    public class ModelDocExtension : IModelDocExtension
    {
        /// <summary>
        /// The render materials (appearances) of a part; null when it has none.
        /// </summary>
        public object[] RenderMaterials { get; set; }

        public object GetRenderMaterials()
        {
            return RenderMaterials;
        }
    }

    public interface IConfigurationManager
    {
        Configuration ActiveConfiguration { get; }
    }

    public class ConfigurationManager : IConfigurationManager
    {
        public Configuration ActiveConfiguration { get; set; } = new Configuration();
    }

    public interface IConfiguration
    {
        Component2 GetRootComponent3(bool resolve);

        int GetChildrenCount();
    }

    public class Configuration : IConfiguration
    {
        public Component2 RootComponent { get; set; }

        public Component2 GetRootComponent3(bool resolve)
        {
            return RootComponent;
        }

        public int GetChildrenCount()
        {
            return RootComponent?.Children.Count ?? 0;
        }
    }

    public interface IMaterialVisualPropertiesData
    {
        bool RealView { get; }
    }

    public class MaterialVisualPropertiesData : IMaterialVisualPropertiesData
    {
        public bool RealView { get; set; }
    }

    public interface IRenderMaterial
    {
        object GetEntities();

        int PrimaryColor { get; }

        int SecondaryColor { get; }

        int TertiaryColor { get; }
    }

    public class RenderMaterial : IRenderMaterial
    {
        /// <summary>
        /// The faces, features, bodies, components or documents the appearance is applied to.
        /// </summary>
        public object[] Entities { get; set; }

        /// <summary>
        /// Colours packed as red + green * 256 + blue * 65536.
        /// </summary>
        public int PrimaryColor { get; set; }

        public int SecondaryColor { get; set; }

        public int TertiaryColor { get; set; }

        public object GetEntities()
        {
            return Entities;
        }
    }
}
