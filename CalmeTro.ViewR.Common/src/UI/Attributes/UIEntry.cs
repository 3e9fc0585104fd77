using System;

namespace CalmeTro.ViewR.Common.UI.Attributes
{
    /// <summary>
    /// Puts a static method into a menu at MenuPath ("Menu/Submenu/Entry"). pVisible and
    /// pCanExecute name static bool properties of the method's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class UIEntry : Attribute
    {
        public UIEntry(string path, string pName)
        {
            MenuPath = path;
            Name = pName;
        }

        public string MenuPath { get; }
        public string Name { get; }
        public string Description { get; set; }
        public string IconPath { get; set; }
        public int Order { get; set; }
        public bool CloseOnClick { get; set; }
        public string pVisible { get; set; }
        public string pCanExecute { get; set; }
    }
}
