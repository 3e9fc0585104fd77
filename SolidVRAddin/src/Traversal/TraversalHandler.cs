/*
 * Dispatches a model document to the assembly walk and, if that declines it, to the part walk,
 * printing which one ran. The parameterless overload first attaches to a running SolidWorks
 * instance through COM and uses its active document. The other overload takes the document
 * directly.
 */
using System;
using Zenject;
using SolidVRAddin;
using SolidVRAddin.Serialization;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidVRAddin.View;
using License;
using SolidVRAddin.Interface;
using Traversal.Interfaces;
using System.Runtime.InteropServices;
using SolidVRAddin.ViewModels;

namespace Traversal
{
    public class TraversalHandler : ITraversalHandler
    {
        /// <summary>
        /// Marshal.GetActiveObject looks this ProgID up among running COM objects and throws if no
        /// instance is registered.
        /// </summary>
        private const string ProgramId = "SldWorks.Application";
        private readonly LazyInject<IMyNullHandler> _myNullHandler;
        private readonly LazyInject<IMyAssemblyTraversal> _myAssemblyTraversal;
        private readonly LazyInject<IMyPartTraversal> _myPartTraversal;
        public TraversalHandler(LazyInject<IMyNullHandler> myNullHandler, LazyInject<IMyAssemblyTraversal> myAssemblyTraversal, LazyInject<IMyPartTraversal> myPartTraversal)
        {
            _myNullHandler = myNullHandler;
            _myAssemblyTraversal = myAssemblyTraversal;
            _myPartTraversal = myPartTraversal;
        }

        public void HandleTraversal()
        {
            Console.WriteLine("");

            ISldWorks swApp = Marshal.GetActiveObject(ProgramId) as ISldWorks;
                // HandleNull returns normally on null, so a missing application or document isn't
                // stopped here.
                _myNullHandler.Value.HandleNull(swApp);
            
            // Makes the attached instance visible and leaves it under user control.
            swApp.Visible = true;
            swApp.UserControl = true;

            ModelDoc2 document = swApp.ActiveDoc as ModelDoc2;
            _myNullHandler.Value.HandleNull(document);

            // AssemblyCheck declines non-assemblies without closing anything, which lets PartCheck
            // take parts. Value builds each traversal lazily, so the part traversal and its file
            // are created only when a non-assembly reaches it. Any other document type is declined
            // by both and nothing is printed.
            if (_myAssemblyTraversal.Value.AssemblyCheck(document))
            {
                Console.WriteLine("Assembly Traversed");
            }
            else if (_myPartTraversal.Value.PartCheck(document))
                Console.WriteLine("Part Traversed");
        }

        public void HandleTraversal(IModelDoc2 document)
        {
   
            // The same dispatch without the COM lookup. The document must be non-null, because
            // both checks call GetType on it.
            if (_myAssemblyTraversal.Value.AssemblyCheck(document))
            {
                Console.WriteLine("Assembly Traversed");
            }
            else if (_myPartTraversal.Value.PartCheck(document))
                Console.WriteLine("Part Traversed");

        }
    }
}
