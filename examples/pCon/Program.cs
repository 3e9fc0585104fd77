// Plays pCon.planner's part for the VR-Viewer plug-in (084) on the pCon stand-in: loads the plug-in
// from its folder, fills a document with two articles and a camera, initialises the plug-in, fires
// the host events and the actions the plug-in registered, and finalises it. The host's licence
// feature is off, as on this machine, so Start ViewR is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using X3g.Plugin;
using X3g.Plugin.Articles;

namespace pConHost
{
    public static class Program
    {
        // The arguments pCon's ribbon passes with the plug-in's actions: the window to open.
        private static readonly Dictionary<string, string> ActionArguments = new Dictionary<string, string>
        {
            { "SYNEVEL::pConViewR::StartLayer", "LayerWindow" },
            { "SYNEVEL::pConViewR::StartSettings", "SettingsWindow" }
        };

        /// <summary>
        /// Runs the plug-in's lifecycle in a fixed order: load, fill the document, initialise,
        /// activate, host events, registered actions, closing events, deactivate, finalise, then
        /// print the plug-in's log; it returns 0 on every path that gets that far.
        /// </summary>
        public static int Main(string[] args)
        {
            // The first argument, if given, names the plug-in folder; otherwise a relative path
            // from the executable is used, and GetFullPath turns it into the absolute folder later
            // passed to X3gInitialize.
            string pluginDir = Path.GetFullPath(args.Length > 0 ? args[0]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../X3G_VR_Viewer/bin/Debug/net48"));
            Assembly assembly = Assembly.LoadFrom(Path.Combine(pluginDir, "X3G_VR_Viewer.dll"));
            Type[] types;
            try
            {
                // GetTypes throws ReflectionTypeLoadException if any type fails to load; the catch
                // keeps only the non-null entries of e.Types, the ones that did load.
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // WPF-only types (a text box, a value converter) don't load on WPF's stand-in.
                types = e.Types.Where(t => t != null).ToArray();
            }
            // Single throws unless exactly one concrete type deriving from Plugin loaded, so the
            // assembly must hold one such class.
            Type pluginType = types.Single(t => typeof(Plugin).IsAssignableFrom(t) && !t.IsAbstract);
            var plugin = (Plugin)Activator.CreateInstance(pluginType);
            Console.WriteLine("Loaded " + plugin.X3gGetName() + " " + plugin.X3gGetVersion() + " by " + plugin.X3gGetVendor());

            // The document, the widget and the WindowCreated handler are set up before
            // X3gInitialize, so they are already in place when initialisation and the events run.
            FillDocument(plugin);
            plugin.Windows.Widgets["itemVRViewer"] = new Widget("itemVRViewer") { Caption = "VR-Viewer" };
            plugin.Windows.WindowCreated += w => Console.WriteLine("Window '" + w.Name + "' opened (its WPF content is not built here)");

            Console.WriteLine("X3gInitialize: " + plugin.X3gInitialize(pluginDir));
            plugin.X3gActivate();
            plugin.X3gEvent(EventType.ApplicationReady, null);
            plugin.X3gEvent(EventType.DocumentOpened, null);
            plugin.X3gEvent(EventType.SceneLoaded, null);
            plugin.Viewer.RaiseRendering();

            // ToArray copies the action keys, so the loop does not enumerate the live collection
            // while the actions run.
            var actions = ((ActionManager)plugin.X3gActions).RegisteredActions.ToArray();
            Console.WriteLine("Actions registered: " + string.Join(", ", actions));
            // Actions ending in StartHelp are skipped; the rest run in the order the copy holds
            // them.
            foreach (string key in actions.Where(k => !k.EndsWith("StartHelp")))
            {
                string argument;
                // For keys missing from ActionArguments, TryGetValue leaves argument null, so the
                // action gets null and the console line has no bracketed window name.
                ActionArguments.TryGetValue(key, out argument);
                Console.WriteLine("Action " + key + (argument != null ? " (" + argument + ")" : ""));
                plugin.X3gAction(key, argument);
            }

            plugin.X3gEvent(EventType.DocumentSelectionChanged, null);
            plugin.X3gEvent(EventType.DocumentWillClear, null);
            plugin.X3gDeactivate();
            plugin.X3gFinalize();

            Console.WriteLine("Plug-in log:");
            foreach (string entry in plugin.Log.Entries)
            {
                // Each line after a newline gets the same two-space indent as the first, e.g.
                // "a\nb" prints as "  a" and "  b".
                Console.WriteLine("  " + entry.Replace("\n", "\n  "));
            }
            return 0;
        }

        private static void FillDocument(Plugin plugin)
        {
            DocumentManager document = plugin.Document;
            document.DocumentName = "Office.pec";
            // The coordinates below (mesh edges 1000 and 800, shelf at x 1500, camera eye at y
            // -3000 and z 1600) are in this length unit.
            document.DocumentLengthUnit = LengthUnit.eDeMillimeters;
            document.Layers.AllLayers.Add(new Layer("Furniture"));
            document.Layers.AllLayers.Add(new Layer("72_EGR_INSERT"));
            document.Materials.Add(new Material("Oak") { BaseColor = System.Drawing.Color.BurlyWood, Roughness = 0.6f });
            document.ModelSpace.Entities.Add(Article("A-1", "Desk", "Oak", 0));
            document.ModelSpace.Entities.Add(Article("A-2", "Shelf", "Oak", 1500));
            document.Cameras.AllCameras.Add(new Camera("Entrance") { Eye = new GeVec3d(0, -3000, 1600) });
            document.ModelSpace.Entities.Add(new DbEntity("C-1", "Entrance"));
            // A 2 by 1 RGB8 image needs 2 pixels × 3 bytes = 6 bytes, the length of the array.
            plugin.Viewer.Background.SphericalImage = new Image(PixelFormat.RGB8, 2, 1, new byte[] { 90, 140, 200, 250, 250, 250 });
        }

        /// <summary>
        /// Builds one article: a one-triangle body component, instanced once at x on the Furniture
        /// layer; the ordering number is the upper-cased name plus "-100", e.g. "Desk" gives
        /// "DESK-100".
        /// </summary>
        private static DbEntity Article(string id, string name, string material, double x)
        {
            // All three normals point along +Z, matching the triangle's place in the XY plane; the
            // material is referenced by name and must match an entry in document.Materials.
            var mesh = new GeMesh
            {
                Vertices = new[] { new GeVec3f(0, 0, 0), new GeVec3f(1000, 0, 0), new GeVec3f(0, 800, 0) },
                Normals = new[] { new GeVec3f(0, 0, 1), new GeVec3f(0, 0, 1), new GeVec3f(0, 0, 1) },
                Material = material
            };
            var body = new GeComponent { Name = name + "Body", Meshes = new[] { mesh } };
            // The placement only moves the instance along x, with identity rotation and unit
            // scale, so the desk sits at 0 and the shelf at 1500.
            var placement = new GeMatrix(new GeVec3d(x, 0, 0), GeQuat.Identity, new GeVec3d(1, 1, 1));
            return new DbEntity(id, name)
            {
                Layer = "Furniture",
                Geometry = new GeComponent { Name = name, Instances = new[] { new GeComponentInstance { Component = body, Transform = placement } } },
                Article = new ArticleEntityInfo { ManufacturerName = "EasternGraphics", SeriesName = "Office", OrderingNumber = name.ToUpper() + "-100" }
            };
        }
    }
}
