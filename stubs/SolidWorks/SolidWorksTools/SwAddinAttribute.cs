// Stand-in for SolidWorksTools.SwAddinAttribute (SolidWorks API SDK): the add-in's title,
// description and load-at-startup flag, read by ViewR's add-in 082 when it registers itself.
using System;

namespace SolidWorksTools
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SwAddinAttribute : Attribute
    {
        public string Description { get; set; }

        public string Title { get; set; }

        public bool LoadAtStartup { get; set; }
    }
}
