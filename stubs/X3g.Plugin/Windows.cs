// Stand-in for the pCon.planner SDK (X3g.Plugin) window manager, windows and ribbon widgets that
// ViewR's pCon plug-in (021 WindowManagerAdapter/WindowAdapter/WidgetAdapter) uses. Plain: windows
// are kept by name, widgets (the ribbon items the plug-in's ribbon declares) are added by the host.
using System;
using System.Collections.Generic;

namespace X3g.Plugin
{
    public class WindowManager
    {
        private readonly Dictionary<string, Window> m_Windows = new Dictionary<string, Window>();

        /// <summary>
        /// Raised for each new window; the host then hands it to the plug-in (X3gSetWindowContent).
        /// </summary>
        public event Action<Window> WindowCreated;

        public Dictionary<string, Widget> Widgets { get; } = new Dictionary<string, Widget>();

        public Window GetWindow(string name)
        {
            Window window;
            return m_Windows.TryGetValue(name, out window) ? window : null;
        }

        public Window CreateDockableWindow(string name)
        {
            var window = new Window(name);
            m_Windows[name] = window;
            WindowCreated?.Invoke(window);
            return window;
        }

        public Widget GetWidget(string key)
        {
            Widget widget;
            return Widgets.TryGetValue(key, out widget) ? widget : null;
        }
    }

    public class Window
    {
        public Window(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object Content { get; set; }

        public string Title { get; set; }

        public bool Visible { get; set; }

        public double ClientWidth { get; private set; }

        public double ClientHeight { get; private set; }

        public void SetInitialClientArea(double width, double height)
        {
            ClientWidth = width;
            ClientHeight = height;
        }
    }

    public class Widget
    {
        public Widget(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public string Caption { get; set; }

        public string Hint { get; set; }

        public string Value { get; set; }
    }
}
