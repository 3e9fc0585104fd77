// SolidWorks' part for the SolidVR add-in (082), on the SolidWorks stand-in: loads the add-in as
// SolidWorks does, connects it, opens a small part, clicks the ribbon buttons through the
// callbacks the add-in registered, and disconnects it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swpublished;

namespace SolidWorksHost
{
    public static class Program
    {
        public static int Main()
        {
            var sw = new SldWorks();

            // Load the add-in assembly and create the class marked [SwAddin], as SolidWorks does at startup.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolidVRAddin.dll"));
            Type addinType = assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(SolidWorksTools.SwAddinAttribute), false).Length > 0);
            var addin = (ISwAddin)Activator.CreateInstance(addinType);
            Console.WriteLine("Loaded add-in " + addinType.FullName);

            addin.ConnectToSW(sw, 1);
            foreach (CommandGroup group in sw.CommandManager.Groups.Values)
                Console.WriteLine($"Ribbon group '{group.Title}': {string.Join(", ", group.Items.Select(i => i.Name))}");
            foreach (FlyoutGroup flyout in sw.CommandManager.Flyouts.Values)
                Console.WriteLine($"Flyout '{flyout.Title}' -> {flyout.CallbackFunction}");
            Console.WriteLine($"Command tabs: {sw.CommandManager.Tabs.Count} ('{sw.CommandManager.Tabs.FirstOrDefault()?.Name}')");

            // Open a part with one square face and tell the add-in that it has loaded.
            var part = new PartDoc("/tmp/Plate.SLDPRT") { MaterialPropertyValues = new[] { 0.2, 0.4, 0.8, 1, 1, 0.5, 0.3, 0, 0 } };
            var face = new Face2 { Points = new double[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 }, Triangles = new[] { 0, 1, 2, 0, 2, 3 } };
            var root = new Component2("Plate");
            root.Bodies.Add(new Body2("Body", face));
            part.ConfigurationManager.ActiveConfiguration.RootComponent = root;
            sw.ActiveDoc = part;
            sw.RaiseDocumentLoadNotify2("Plate", part.PathName);

            CommandItem[] items = sw.CommandManager.Groups.Values.SelectMany(g => g.Items).ToArray();
            Click(sw, items.First(i => i.Name == "StartVR"));
            Click(sw, items.First(i => i.Name == "StopVR"));
            FlyoutGroup settings = sw.CommandManager.Flyouts.Values.First();
            Click(sw, new CommandItem { Name = settings.Title, CallbackFunction = settings.CallbackFunction, EnableMethod = settings.UpdateCallbackFunction });
            Console.WriteLine($"Settings flyout: {string.Join(", ", settings.Items.Select(i => i.Name))}");

            addin.DisconnectFromSW();
            Console.WriteLine($"Disconnected; ribbon groups left: {sw.CommandManager.Groups.Count}");
            foreach (string message in sw.Messages)
                Console.WriteLine("Message to the user: " + message);
            return 0;
        }

        // SolidWorks asks a button's enable callback first; a disabled (greyed) button can't be clicked.
        private static void Click(SldWorks sw, CommandItem item)
        {
            int enabled = Convert.ToInt32(sw.InvokeCallback(item.EnableMethod));
            Console.WriteLine($"{item.Name}: {(enabled == 1 ? "enabled, clicked" : "disabled")}");
            if (enabled == 1)
                sw.InvokeCallback(item.CallbackFunction);
        }
    }
}
