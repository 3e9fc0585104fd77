/*
 * Holds one static dictionary, shared across the process, that maps model views to a bool flag.
 */
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class ModelViewEventBonding
    {
        public static readonly Dictionary<IModelView, bool> Dictionary = new Dictionary<IModelView, bool>();
    }
}
