/*
 * Fills a plug-in's document with a fixed scene of layers, one material, a camera with its entity,
 * two articles and a spherical background, and registers the viewer widget. Article builds each
 * article's entity. Move changes an article's placement in both places the host keeps it.
 */
using X3g.Plugin;
using X3g.Plugin.Articles;
using Color = System.Drawing.Color;
using Image = X3g.Plugin.Image;

namespace X3G_VR_Viewer.Tests
{
    // What pCon.planner holds for the plug-in: a document in millimetres with two articles on two
    // layers, their material, a scene camera (with its entity) and the environment image.
    internal static class PlannerDocument
    {
        /// <summary>
        /// One triangle in millimetres, 1000 along X and 800 along Y, used as every article's mesh;
        /// it is public so tests can compare geometry against it.
        /// </summary>
        public static readonly GeVec3f[] Triangle = { new GeVec3f(0, 0, 0), new GeVec3f(1000, 0, 0), new GeVec3f(0, 800, 0) };

        public static void Fill(Plugin plugin)
        {
            var document = plugin.Document;
            // With millimetres as the unit, placements such as the shelf's 1500 are read as 1.5 m.
            document.DocumentLengthUnit = LengthUnit.eDeMillimeters;
            document.Layers.AllLayers.Add(new X3g.Plugin.Layer("Furniture"));
            document.Layers.AllLayers.Add(new X3g.Plugin.Layer("Storage"));
            // The meshes name this material by its string "Oak".
            document.Materials.Add(new Material("Oak") { BaseColor = Color.FromArgb(204, 153, 102), Roughness = 0.5f });
            // The camera's entity (no geometry) before the articles.
            document.Cameras.AllCameras.Add(new Camera("Entrance") { Eye = new GeVec3d(0, -3000, 1600), Fov = 50 });
            // The camera entity has no Geometry, so Move must not be given it: Move reads
            // Geometry.Instances[0].
            document.ModelSpace.Entities.Add(new DbEntity("C-1", "Entrance") { Layer = "Storage" });
            document.ModelSpace.Entities.Add(Article("A-1", "Desk", "Furniture", 0));
            // The shelf sits 1500 mm along X from the desk, which sits at the origin.
            document.ModelSpace.Entities.Add(Article("A-2", "Shelf", "Storage", 1500));
            // A 1×1 RGB8 image, so the array holds exactly three bytes for its single pixel.
            plugin.Viewer.Background.SphericalImage = new Image(PixelFormat.RGB8, 1, 1, new byte[] { 90, 140, 200 });
            plugin.Windows.Widgets["itemVRViewer"] = new Widget("itemVRViewer");
        }

        // The host moves an article: its geometry's placement and its entity's transform change.
        public static void Move(DbEntity entity, double x, double y)
        {
            // Translation only, with identity rotation and unit scale.
            var placement = new GeMatrix(new GeVec3d(x, y, 0), GeQuat.Identity, new GeVec3d(1, 1, 1));
            // The geometry's first instance and the entity's own transform are both set to the
            // same placement.
            entity.Geometry.Instances[0].Transform = placement;
            entity.SetTransform(placement, false);
        }

        private static DbEntity Article(string id, string name, string layer, double x)
        {
            var mesh = new GeMesh
            {
                Vertices = Triangle,
                Normals = new[] { new GeVec3f(0, 0, 1), new GeVec3f(0, 0, 1), new GeVec3f(0, 0, 1) },
                Material = "Oak",
                Color = Color.White
            };
            // Two levels: the body component holds the mesh, and the entity's Geometry holds one
            // instance of the body at the placement.
            var body = new GeComponent { Name = name + "Body", Meshes = new[] { mesh } };
            var placement = new GeMatrix(new GeVec3d(x, 0, 0), GeQuat.Identity, new GeVec3d(1, 1, 1));
            return new DbEntity(id, name)
            {
                Layer = layer,
                Geometry = new GeComponent { Name = name, Instances = new[] { new GeComponentInstance { Component = body, Transform = placement } } },
                Article = new ArticleEntityInfo { ManufacturerName = "EasternGraphics", OrderingNumber = name.ToUpper() + "-100" }
            };
        }
    }
}
