/*
 * Finds render materials for a component, or for the document when it is a part, and writes them
 * out. The output is a header with the count and RealView state, one line per entity naming its
 * type, and a summary line with three colors unpacked by the converter and running counts of each
 * entity type. HasRenderMaterials must run first: it fetches the array and caches it in
 * _renderMaterials, and RenderMaterialsTraversal uses that cache. The counters are never reset, so
 * each summary reports totals since this singleton was created.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Zenject;
using Traversal.Interfaces;

namespace Traversal
{
    public class MyRenderMaterialHandler : IMyRenderMaterialHandler
    {
        /// <summary>
        /// HasRenderMaterials fills this cache, and RenderMaterialsTraversal reads it and then
        /// clears it.
        /// </summary>
        private object[] _renderMaterials;
        private readonly LazyInject<IMyFileHandler> _myFileHandler;
        private readonly LazyInject<IMyConverter> _myConverter;
        /// <summary>
        /// Holds the document from the last HasRenderMaterials call; only DocType reads it.
        /// </summary>
        private IModelDoc2 m_ModelDoc2;
        /// <summary>
        /// Counts per entity type, accumulated across all calls on this instance.
        /// </summary>
        private int _faceCount = 0;
        private int _featureCount = 0;
        private int _bodyCount = 0;
        private int _compCount = 0;
        private int _prtCount = 0;
        private int _asmCount = 0;

        public MyRenderMaterialHandler(LazyInject<IMyFileHandler> myFileHandler, LazyInject<IMyConverter> myConverter)
        {
            _myFileHandler = myFileHandler;
            _myConverter = myConverter;
        }

        public void RenderMaterialsTraversal(IComponent2 child, string indent)
        {
            // When no array is cached, this fetches the component's own render materials, for
            // example after the cache was cleared.
            if (_renderMaterials == null)
                _renderMaterials = (object[])child.GetRenderMaterials();
            // With no materials found, nothing is written.
            if (_renderMaterials == null)
                return;

            // The header starts on a new line because the caller may have just written a marker
            // with no newline.
            _myFileHandler.Value.MyWrite("\n" + child.Name2 + " Has RenderMaterials: " + _renderMaterials.Length.ToString());
            // A component that isn't a part stops after the header, and the cache stays filled.
            if (child.GetModelDoc2() is IPartDoc partDoc)
            {
                IMaterialVisualPropertiesData materialVisualPropertiesData = partDoc.GetMaterialVisualProperties();
                _myFileHandler.Value.MyWrite("  ->  RealView Enabled: " + materialVisualPropertiesData.RealView.ToString() + "\n");
            }
            else
                return;

            foreach (IRenderMaterial renderMaterial in _renderMaterials)
            {
                // A material with no entities ends the whole method, skipping the remaining
                // materials and their summaries.
                Object[] entities = (object[])renderMaterial.GetEntities();
                if (entities == null)
                    return;

                foreach (object entity in entities)
                {
                    // The checks are separate ifs, so an object that matches several types raises
                    // each matching counter, and the last match sets the label. An entity that
                    // matches no type writes an empty line.
                    string entType = "";
                    if (entity is IFace2)
                    {
                        _faceCount++;
                        entType = "-Entities of Type = Face";
                    }
                    if (entity is IFeature)
                    {
                        _featureCount++;
                        entType = "-Entities of Type = Feature";
                    }
                    if (entity is IBody2)
                    {
                        _bodyCount++;
                        entType = "-Entities of Type = body";
                    }
                    if (entity is IComponent2)
                    {
                        _compCount++;
                        entType = "-Entitie of Type = Component";
                    }
                    if (entity is IPartDoc)
                    {
                        _prtCount++;
                        entType = "-Entitie of Type = PartDoc";
                    }
                    if (entity is IAssemblyDoc)
                    {
                        _asmCount++;
                        entType = "-Entitie of Type = assembly";
                    }

                    _myFileHandler.Value.MyWriteLine(entType);
                }

                // Each color is an int that the converter unpacks into red, green and blue; it is
                // printed through Vector3's string form.
                Vector3 primaryColor = _myConverter.Value.ConvertIntRgb(renderMaterial.PrimaryColor);
                Vector3 secondaryColor = _myConverter.Value.ConvertIntRgb(renderMaterial.SecondaryColor);
                Vector3 tertiaryColor = _myConverter.Value.ConvertIntRgb(renderMaterial.TertiaryColor);

                // Apart from entities.Length, every count here is a running total across all
                // materials and calls, not a per-material figure.
                _myFileHandler.Value.MyWriteLine(primaryColor + " : " + secondaryColor + " : " + tertiaryColor + "  ->  " + entities.Length + "  ->  Faces Count: "
                    + _faceCount.ToString() + "  ->  Features Count: " + _featureCount.ToString() + "  ->  Body Count: " + _bodyCount.ToString()
                    + "  ->  Component Count: " + _compCount.ToString() + "  ->  Part Count: " + _prtCount.ToString() + "  ->  Assembly Count: " + _asmCount.ToString()
                );

                // foreach already holds the array, so clearing the field doesn't stop the loop. It
                // leaves the cache empty, so the next call fetches the materials again.
                _renderMaterials = null;
            }
        }

        /// <summary>
        /// True only when the last document passed to HasRenderMaterials is an assembly; false when
        /// none has been passed yet.
        /// </summary>
        public bool DocType { get => m_ModelDoc2?.GetType() == (int)swDocumentTypes_e.swDocASSEMBLY; }

        public bool HasRenderMaterials(IComponent2 child, IModelDoc2 doc)
        {
            m_ModelDoc2 = doc;
            // A part document supplies its render materials through its extension; any other type
            // asks the component.
            if (doc.GetType() == (int)swDocumentTypes_e.swDocPART)
            {
                IModelDocExtension modelDocExtension = doc.Extension;
                _renderMaterials = (object[])modelDocExtension.GetRenderMaterials();
            }
            else
            {
                _renderMaterials = (object[])child.GetRenderMaterials();
            }

            // Only null means none, so an empty array still counts as having render materials.
            return _renderMaterials != null;
        }
    }
}
