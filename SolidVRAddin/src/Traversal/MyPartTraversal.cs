/*
 * For a part document, PartCheck prints on the console whether RealView is enabled. When the
 * render material handler finds render materials, it has the handler write them through the shared
 * file handler, which the constructor opens on the part output file. PartCheck then closes that
 * writer. The TraversePart and TraverseFace methods are separate public entry points. They find
 * each face's color by falling back from face to feature to body to document, and either write it
 * with its source or return it.
 */
using CalmeTro.ViewR.Data.Geometry;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidVRAddin;
using SolidVRAddin.Interface;
using System;
using System.Linq;
using Zenject;
using Traversal.Interfaces;
using System.Windows.Forms;
using License;

namespace Traversal
{
    public class MyPartTraversal : IMyPartTraversal
    {
        /// <summary>
        /// The constructor opens this path with FileMode.Create, so each new instance truncates the
        /// file.
        /// </summary>
        private const string Path = @"C:\Users\devuser\Documents\SolidVR\Part\PartHierarchy.mmm";
        private readonly LazyInject<IMyFileHandler> m_MyFileHandler;
        private LazyInject<IMyConverter> _myConverter;
        private readonly LazyInject<IMyRenderMaterialHandler> m_MyRenderMaterialHandler;

        public MyPartTraversal(LazyInject<IMyFileHandler> myFileHandler, LazyInject<IMyConverter> myConverter, LazyInject<IMyRenderMaterialHandler> myRenderMaterialHandler)
        {
            m_MyFileHandler = myFileHandler;
            // Reading Value here builds the shared file handler at once. Because the container
            // binds it as a singleton, this Initializer also redirects output for every other
            // class that holds it.
            myFileHandler.Value.Initializer(Path);
            _myConverter = myConverter;
            m_MyRenderMaterialHandler = myRenderMaterialHandler;
        }

        public bool PartCheck(IModelDoc2 document)
        {
            // Returns false for anything but a part, which ends the caller's chain; the writer
            // stays open in that case.
            if (document.GetType() != (int)swDocumentTypes_e.swDocPART) return false;

            // With no active configuration, neither RealView nor render materials are reported,
            // but the writer is still closed.
            IConfiguration activeConfiguration = document.GetActiveConfiguration() as IConfiguration;
            if (activeConfiguration != null)
            {
                // For a part, HasRenderMaterials reads the materials from the document extension
                // rather than from this component. RenderMaterialsTraversal still calls
                // GetModelDoc2 on the component and stops after the header unless that returns a
                // part document.
                IComponent2 rootComponent = activeConfiguration.GetRootComponent3(true);
                bool result;
                // The RealView result goes only to the console, not to the output file.
                result = RealViewChecker(document);

                Console.WriteLine("RealView Enabled: " + result.ToString());

                // The same result variable is reused: from here on it means the part has render
                // materials.
                result = m_MyRenderMaterialHandler.Value.HasRenderMaterials(rootComponent, document);
                if (result)
                    m_MyRenderMaterialHandler.Value.RenderMaterialsTraversal(rootComponent, "");
            }

            // Closing here means one instance supports a single PartCheck that writes output.
            m_MyFileHandler.Value.Closer();

            return true;
        }

        public bool RealViewChecker(IModelDoc2 document)
        {
            // Call this only with a part document, as PartCheck does after its type check.
            IPartDoc partDoc = (IPartDoc)document;
            IMaterialVisualPropertiesData materialVisualPropertiesData = partDoc.GetMaterialVisualProperties();

            return materialVisualPropertiesData.RealView;
        }

        /// <summary>
        /// Walks every visible body of all types and selects each face in turn with Append false,
        /// so each selection replaces the last. It logs each face's color with the body name as the
        /// label.
        /// </summary>
        public void TraversePart(IModelDoc2 document)
        {
            IPartDoc part = (IPartDoc)document;
            Object[] bodies = part.GetBodies2((int)swBodyType_e.swAllBodies, true);

            foreach (IBody2 body in bodies)
            {
                // Faces form a chain: start with GetFirstFace, then call GetNextFace until it
                // returns null.
                for (IFace2 face = (IFace2)body.GetFirstFace(); face != null; face = (IFace2)face.GetNextFace())
                {
                    IEntity iEnt = face as IEntity;
                    iEnt.Select(false);

                    TraverseFace(document, face, body.Name);
                }
            }
        }

        /// <summary>
        /// The same walk over a body array the caller supplies. Here the label adds a body marker
        /// after the body name.
        /// </summary>
        public void TraversePart(IModelDoc2 document, object[] bodies)
        {
            foreach (IBody2 body in bodies)
            {
                for (IFace2 face = (IFace2)body.GetFirstFace(); face != null; face = (IFace2)face.GetNextFace())
                {
                    IEntity iEnt = face as IEntity;
                    iEnt.Select(false);

                    TraverseFace(document, face, body.Name + "  ->  " + "body");
                }
            }
        }

        /// <summary>
        /// Fallback chain: the face, then its feature, then its body, then the whole document.
        /// tmpStr records which level supplied the color, and nothing is written if all four are
        /// null. Example: a face with no color of its own, whose feature also has none, on a
        /// colored body, logs the body's color with "From body".
        /// </summary>
        public void TraverseFace(IModelDoc2 document, IFace2 face, string parentName)
        {
            double[] faceRgb = (double[])face.MaterialPropertyValues;
            string tmpStr = "From Face";
            if (faceRgb == null)
            {
                IFeature tmpIFeature = (IFeature)face.GetFeature();
                faceRgb = (double[])tmpIFeature.GetMaterialPropertyValues();
                tmpStr = "From feature";
            }
            if (faceRgb == null)
            {
                IBody2 tmpBody = (IBody2)face.GetBody();
                faceRgb = (double[])tmpBody.MaterialPropertyValues2;
                tmpStr = "From body";
            }
            if (faceRgb == null)
            {
                faceRgb = (double[])document.MaterialPropertyValues;
                tmpStr = "From document";
            }

            if (faceRgb != null)
            {
                // Fractions are scaled to 0–255 without rounding, so 0.5 prints as 127.5.
                m_MyFileHandler.Value.MyWriteLine("[" + (faceRgb[0] * 255).ToString() + ", "
                    + (faceRgb[1] * 255).ToString() + ", " + (faceRgb[2] * 255).ToString() + "]" + "  ->  " + tmpStr + "  ->  " + parentName);
            }
        }

        /// <summary>
        /// Uses the same fallback chain as the writing overload but returns the array, or null when
        /// no level has a color.
        /// </summary>
        public double[] TraverseFace(IModelDoc2 document, IFace2 face)
        {
            double[] faceRgb = (double[])face.MaterialPropertyValues;
            string tmpStr = "From Face";
            if (faceRgb == null)
            {
                IFeature tmpIFeature = (IFeature)face.GetFeature();
                faceRgb = (double[])tmpIFeature.GetMaterialPropertyValues();
                tmpStr = "From feature";
            }
            if (faceRgb == null)
            {
                IBody2 tmpBody = (IBody2)face.GetBody();
                faceRgb = (double[])tmpBody.MaterialPropertyValues2;
                tmpStr = "From body";
            }
            if (faceRgb == null)
            {
                faceRgb = (double[])document.MaterialPropertyValues;
                tmpStr = "From document";
            }

            return faceRgb == null ? null : faceRgb;
        }
    }
}
