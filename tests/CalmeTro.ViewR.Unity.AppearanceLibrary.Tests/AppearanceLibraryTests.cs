/*
 * Tests the appearance library and the ViewR-to-Unity material and image converters. Files are
 * written into a temp folder made once per fixture. OneTimeSetUp reads MainScene.Loaded so that
 * its static constructor registers the player's resources before any shader is looked up, and
 * OneTimeTearDown deletes the folder recursively. The catalogue test points streamingAssetsPath at
 * the temp folder and writes small PNGs, from which the library builds appearances. The other
 * tests build materials and raw images in memory and check the chosen shader, the properties and
 * textures set, and which types throw NotSupportedException.
 */
using System;
using System.IO;
using System.Linq;
using NUnit.Framework;
using UnityEngine;
using ViewRColor = CalmeTro.ViewR.Data.Geometry.Color;
using ViewRImage = CalmeTro.ViewR.Data.Geometry.Image;
using ViewRMaterial = CalmeTro.ViewR.Data.Geometry.Material;
using MaterialRoughness = CalmeTro.ViewR.Data.Geometry.MaterialRoughness;
using RawImage = CalmeTro.ViewR.Data.Geometry.RawImage;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Tests
{
    /// <summary>
    /// The appearance catalogue in StreamingAssets/AppearanceLibrary and the conversion of ViewR
    /// materials to Unity materials (shaders from the example's Resources/Shaders).
    /// </summary>
    public class AppearanceLibraryTests
    {
        /// <summary>
        /// A GUID in "N" form (no hyphens) gives each fixture run its own folder under the system
        /// temp path.
        /// </summary>
        string m_Temp;

        [OneTimeSetUp]
        public void SetUp()
        {
            _ = UnityHost.MainScene.Loaded;   // the player's Resources: MainScene's static constructor registers them
            m_Temp = Path.Combine(Path.GetTempPath(), "viewr-appearance-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Temp);
        }

        [OneTimeTearDown]
        public void TearDown() => Directory.Delete(m_Temp, true);

        /// <summary>
        /// Writes a 2×2 texture of one colour as a PNG, creating parent folders first, and returns
        /// the path it was given.
        /// </summary>
        static string Png(string path, Color color)
        {
            var texture = new Texture2D(2, 2);
            texture.SetPixels(Enumerable.Repeat(color, 4).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, texture.EncodeToPNG());
            return path;
        }

        [Test]
        public void CatalogueFoldersBecomeAppearancesThatConvertAndCopy()
        {
            Application.streamingAssetsPath = m_Temp;
            // The albedo's alpha of 0.5 is below the 0.98 threshold named in the shader assertion.
            // NoAlbedo is an empty folder with no textures.
            Png(Path.Combine(m_Temp, "AppearanceLibrary", "Glass", "Glass_AlbedoTransparency.png"), new Color(0.2f, 0.4f, 0.6f, 0.5f));
            Png(Path.Combine(m_Temp, "AppearanceLibrary", "Glass", "Glass_Normal.png"), Color.blue);
            Directory.CreateDirectory(Path.Combine(m_Temp, "AppearanceLibrary", "NoAlbedo"));

            var library = AppearanceLibrary.Instance;
            // Single only passes if the folder without an albedo yields no appearance.
            var glass = library.AvailableAppearances.Single();
            Assert.That(glass.Name, Is.EqualTo("Glass"));

            var unityMaterial = new MaterialConverter().BuildMaterial(glass);
            Assert.That(unityMaterial.shader.name, Is.EqualTo("SYNEVELStandardTransparent"), "albedo alpha below 0.98");
            var albedo = (Texture2D)unityMaterial.GetTexture("_MainTex");
            // The PNG stores 0.6 in 8 bits, which reads back near 0.6 but not exactly, hence the
            // 0.01 tolerance.
            Assert.That(albedo.GetPixel(0, 0).b, Is.EqualTo(0.6f).Within(0.01f));
            Assert.That(unityMaterial.GetTexture("_NormalTex"), Is.Not.Null);

            // A copy's name is the source name followed by _guid and a suffix. The copy shares the
            // source's albedo but is a separate material object.
            var copy = library.CreateMaterialInstance("Glass");
            Assert.That(copy, Does.StartWith("Glass_guid"));
            Assert.That(library.TryGetMaterial(copy, out var copied) && copied != glass && copied.Albedo == glass.Albedo);
            // Copying a copy keeps the Glass_guid prefix but produces a new name, and stripping
            // the GUID part still gives Glass.
            Assert.That(library.CreateMaterialInstance(copy), Does.StartWith("Glass_guid").And.Not.EqualTo(copy));
            Assert.That(library.GetMaterialNameWithoutGUID(copy), Is.EqualTo("Glass"));
            library.DeleteMaterialInstance(copy);
            Assert.That(library.TryGetMaterial(copy, out _), Is.False);
            // The bare prefix Glass_guid is not a registered copy, so the lookup fails.
            Assert.That(library.TryGetMaterial("Glass_guid", out _), Is.False, "copies are looked up among copies only");
        }

        [Test]
        public void ConverterIsChosenByEmissionThenMaterialType()
        {
            var converter = new MaterialConverter();

            // Emission is checked first: a red emissive colour selects SYNEVELGlow. _Opacity comes
            // out as 0.19, although 0 was passed in.
            var glow = converter.BuildMaterial(new ViewRMaterial { EmissiveColor = new ViewRColor(1, 0, 0), EmissiveStrength = 3, Opacity = 0f });
            Assert.That((glow.shader.name, glow.GetFloat("_EmissiveStrength"), glow.GetFloat("_Opacity")), Is.EqualTo(("SYNEVELGlow", 3f, 0.19f)));

            // Without emission, Opacity 0.5 selects the transparent shader. The name and
            // smoothness are copied, and the colour's alpha is 1 rather than the opacity.
            var plain = converter.BuildMaterial(new ViewRMaterial { Name = "Steel", Color = new ViewRColor(0.5f, 0.5f, 0.5f), Smoothness = 0.7f, Opacity = 0.5f });
            Assert.That((plain.name, plain.shader.name, plain.GetFloat("_Smoothness"), plain.color), Is.EqualTo(("Steel", "SYNEVELStandardTransparent", 0.7f, new Color(0.5f, 0.5f, 0.5f, 1f))));

            // MaterialRoughness selects its own opaque shader and copies the scalar roughness.
            var rough = converter.BuildMaterial(new MaterialRoughness { Roughness = 0.3f });
            Assert.That((rough.shader.name, rough.GetFloat("_Roughness")), Is.EqualTo(("SYNEVELRoughnessOpaque", 0.3f)));
            // The texture path points at a file that was never written into the temp folder.
            var roughTextured = converter.BuildMaterial(new MaterialRoughness { Roughness = 0.3f, RoughnessTex = new ViewRImage(Path.Combine(m_Temp, "missing.png")) });
            Assert.That(roughTextured.GetFloat("_Roughness"), Is.EqualTo(0f), "a roughness texture replaces the scalar");
            Assert.That(roughTextured.GetTexture("_RoughnessTex"), Is.SameAs(Texture2D.whiteTexture), "a missing file renders untextured");

            // A subclass the converter does not know has no shader mapping, so BuildMaterial
            // throws.
            Assert.Throws<NotSupportedException>(() => converter.BuildMaterial(new OtherMaterial()));
        }

        [Test]
        public void RawImagesLoadByFormatAndUnknownImageTypesThrow()
        {
            // RGB24 at width 1 and height 2 means six bytes for two pixels: red, then green. Pixel
            // (0, 1) must be green, so the second three bytes land in row y = 1.
            var image = new RawImage { Path = "raw", Width = 1, Height = 2, ImageFormat = "RGB24", Bytes = new byte[] { 255, 0, 0, 0, 255, 0 } };
            var info = new ImageConverter().ConvertImage(image);
            Assert.That((info.Texture.width, info.Texture.height, info.IsTransparent), Is.EqualTo((1, 2, false)));
            Assert.That(info.Texture.GetPixel(0, 1), Is.EqualTo(Color.green));

            Assert.Throws<NotSupportedException>(() => new ImageConverter().ConvertImage(new OtherImage()));
        }

        /// <summary>
        /// Empty subclasses exist only to reach the converters' unsupported-type branches.
        /// </summary>
        class OtherMaterial : ViewRMaterial { }
        class OtherImage : ViewRImage { }
    }
}
