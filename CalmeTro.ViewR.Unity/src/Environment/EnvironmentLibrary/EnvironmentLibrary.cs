/*
 * Loads panoramic PNG images and turns each one into a 512-pixel Cubemap by sampling the image
 * once per cube-face pixel. For each face, CreateCubemapTexture walks a grid between four cube
 * corners from m_faces and normalizes each point into a direction. Project then picks the matching
 * pixel of the equirectangular source. GenerateEnvironments and AddEnvironment both append to
 * CubeMaps, so list indices follow load order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Environment.EnvironmentLibrary
{
    public class EnvironmentLibrary
    {
        public    List<Cubemap> CubeMaps { get; private set; }
        public bool InitFinished { get; }                     = false;
        private const int         CubemapResolution           = 512;
        #region Rotationen für Würfel

        /// <summary>
        /// Holds one entry per face, indexed by the integer value of CubemapFace. Each entry has
        /// four corners on a cube of side 2: corners 0 to 1 span the first row written for the
        /// face, and corners 2 to 3 the row that v approaches.
        /// </summary>
        private readonly Vector3[][] m_faces =
        {
            new[]
            {
                new Vector3(1, 1, -1), new Vector3(1, 1, 1), new Vector3(1, -1, -1), new Vector3(1, -1, 1)
            },
            new[]
            {
                new Vector3(-1, 1, 1), new Vector3(-1, 1, -1), new Vector3(-1, -1, 1), new Vector3(-1, -1, -1)
            },
            new[]
            {
                new Vector3(-1, 1, 1), new Vector3(1, 1, 1), new Vector3(-1, 1, -1), new Vector3(1, 1, -1)
            },
            new[]
            {
                new Vector3(-1, -1, -1), new Vector3(1, -1, -1), new Vector3(-1, -1, 1), new Vector3(1, -1, 1)
            },
            new[]
            {
                new Vector3(-1, 1, -1), new Vector3(1, 1, -1), new Vector3(-1, -1, -1), new Vector3(1, -1, -1)
            },
            new[]
            {
                new Vector3(1, 1, 1), new Vector3(-1, 1, 1), new Vector3(1, -1, 1), new Vector3(-1, -1, 1)
            }
        };

        #endregion

        public EnvironmentLibrary()
        {
            this.CubeMaps = new List<Cubemap>();
        }

        public void GenerateEnvironments(string path)
        {
            var files = Directory.EnumerateFiles(path);
            // Only top-level files with a .png extension, in any letter case, are used. The file
            // system decides the enumeration order, and that order fixes each cubemap's index.
            files = files.Where(f => Path.GetExtension(f).ToLower() == ".png");
            foreach (var file in files)
            {
                var bytes = File.ReadAllBytes(file);
                var cmap  = GenerateCubemap(bytes);
                CubeMaps.Add(cmap);
            }
        }

        private Cubemap GenerateCubemap(byte[] fileData)
        {
            Cubemap cmap;
            // The 2x2 size is a placeholder, because LoadImage resizes the texture to the decoded
            // image. That image is sampled for all six faces and destroyed afterwards.
            Texture2D tmpTexture = new Texture2D(2, 2, TextureFormat.RGB24, true);
            tmpTexture.LoadImage(fileData);
            cmap = new Cubemap(CubemapResolution, TextureFormat.RGBA32, false);
            for (int j = 0; j < 6; j++)
            {
                Color[] colors = CreateCubemapTexture(CubemapResolution, (CubemapFace) j, tmpTexture);
                cmap.SetPixels(colors, (CubemapFace) j);
            }

            cmap.Apply();
            UnityEngine.Object.Destroy(tmpTexture);
            return cmap;
        }

        public void AddEnvironment(byte[] bytes)
        {
            var cmap = GenerateCubemap(bytes);
            CubeMaps.Add(cmap);
        }

        private Color[] CreateCubemapTexture(int resolution, CubemapFace face, Texture2D tex)
        {

            Texture2D output = new Texture2D(resolution, resolution, TextureFormat.RGB24, false);
            // These are per-column steps along the two edges; for face 0 at resolution 512,
            // c_vector is (0,0,2)/512. Row i lerps between the edges at v = i/512, so the last row
            // lies at 511/512, just short of corners 2 and 3.
            Vector3    c_vector = (m_faces[(int) face][1] - m_faces[(int) face][0]) / resolution;
            Vector3    r_vector = (m_faces[(int) face][3] - m_faces[(int) face][2]) / resolution;
            float      uv       = 1f / resolution;
            float      v        = 0;
            Color[]    pixels    = new Color[resolution];
            for (int i = 0; i < resolution; i++)
            {

                Vector3 c_start = m_faces[(int) face][0];
                Vector3 r_start = m_faces[(int) face][2];
                for (int j = 0; j < resolution; j++)
                {
                    pixels[j] = Project(Vector3.Lerp(c_start, r_start, v).normalized, tex);
                    c_start   += c_vector;
                    r_start   += r_vector;

                }

                // Writes row i from the reused pixels buffer. Reading the finished texture back
                // with GetPixels gives the colour array that the cubemap's SetPixels expects.
                output.SetPixels(0, i, resolution, 1, pixels);
                v += uv;
            }

            output.wrapMode = TextureWrapMode.Clamp;
            output.Apply();
            var result = output.GetPixels();
            UnityEngine.Object.Destroy(output);
            return result;

        }

        private Color Project(Vector3 direction, Texture2D texture)
        {
            // Maps a unit direction to equirectangular coordinates, with the azimuth shifted by
            // one degree. Example: direction (1,0,0) gives phi = pi/180 and theta = pi/2, so on a
            // 4096x2048 image x = (0.5 + 1/360)*4096, about 2059, and y = 1024. The shift can push
            // phi past pi, and the clamps below catch that.
            float phi   = Mathf.Atan2(direction.z, direction.x) + 1 / 180f * Mathf.PI;
            float theta = Mathf.Acos(direction.y);
            int x = (int)((phi / Mathf.PI * 0.5f + 0.5f) * texture.width);
            if (x < 0)
                x = 0;
            if (x >= texture.width)
                x = texture.width - 1;
            int y = (int)(theta / Mathf.PI * texture.height);
            if (y < 0)
                y = 0;
            if (y >= texture.height)
                y = texture.height - 1;

            // Rows are flipped because GetPixel counts from the bottom, while theta counts from
            // the top.
            return (texture.GetPixel(x,texture.height - y - 1));
        }
    }
}
