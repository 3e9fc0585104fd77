namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    using CalmeTro.NetworkServices.Payloads.Planner;
    using CalmeTro.ViewR.Data.Geometry;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A service to unmarshall some geometry data into geometry data.
    /// </summary>
    public class MeshUnmarshalling : IMeshUnmarshalling
    {
        private readonly DataCache m_DataCache;
        /// <summary>
        /// One shared instance handed to every mesh without a usable material, so changing it
        /// affects all of them.
        /// </summary>
        private static readonly Material m_DefaultMaterial = new Material
        {
            Name = "Default",
            Color = new ViewR.Data.Geometry.Color(0.75f, 0.75f, 0.75f),
            Opacity = 1,
            Metallic = 0,
            Smoothness = 0
        };

        /// <summary>
        /// constructor for Dependency Injection.
        /// </summary>
        /// <param name="dataCache"> <see cref="DataCache"/></param>
        public MeshUnmarshalling(DataCache dataCache)
        {
            m_DataCache = dataCache;
        }

        /// <inheritdoc cref="IMeshUnmarshalling.Unmarshall(MeshPayload)"/>
        public Mesh Unmarshall(MeshPayload payload)
        {
            var mesh = new Mesh();
            if (payload != null)
            {
                if (payload.Vertices != null)
                    mesh.Vertices = payload.Vertices.Select(x => (Vector3)x).ToList();
                if (payload.Normals != null)
                    mesh.Normals = payload.Normals.Select(x => (Vector3)x).ToList();
                // UVs are only taken when there is one per vertex; otherwise zero UVs are filled
                // in so the counts still match. Null Vertices with non-null UVs throws here.
                if (payload.UVs != null && payload.UVs.Length == payload.Vertices.Length)
                    mesh.UVs = payload.UVs.Select(x => (Vector2)x).ToList();
                else
                    mesh.UVs = payload.Vertices == null ? new List<Vector2>() : Enumerable.Repeat(Vector2.Zero(), payload.Vertices.Length).ToList();
                if (payload.Triangles != null)
                    mesh.Triangles = new List<List<uint>> { payload.Triangles.ToList() };
                // Every unmarshalled mesh has exactly one submesh and one material, which
                // MergeByMaterials relies on.
                mesh.Materials = new List<Material> { GetOrCreateMaterial(payload) };
            }
            return mesh;
        }

        /// <summary>
        /// Returns a new <see cref="Material"/> with the surfaceProperties as specified in the <param name="payload"/>
        /// </summary>
        /// <param name="payload"><see cref="MeshPayload"/></param>
        /// <returns>a <see cref="Material"/> with specified properties</returns>
        private Material GetOrCreateMaterial(MeshPayload payload)
        {
            var material = m_DefaultMaterial;
            // A colour material is used when there is no material reference, or when the reference
            // is a key in UseEntityColorMaterialMap; either way a colour must be present.
            if ((payload.MaterialRef == null || m_DataCache.UseEntityColorMaterialMap.Keys.Any(x => x == payload.MaterialRef)) && payload.Color != null)
            {
                //if material ID is null, or the ID is already taken in the UseEntityColorMaterialsMap, we use an other name
                var colorRef = CreateColorMaterialRef(payload);
                // Colour materials are shared through MaterialMap keyed by rounded colour, so
                // equal colours reuse one instance.
                if (m_DataCache.MaterialMap.TryGetValue(colorRef, out var mappedMat))
                {
                    material = mappedMat;
                }
                else
                {
                    material = CreateColorMaterial(payload, colorRef);
                    m_DataCache.MaterialMap.TryAdd(colorRef, material);
                }
            }
            else if (m_DataCache.MaterialMap.TryGetValue(payload.MaterialRef ?? string.Empty, out var mappedMaterial))
            {
                material = mappedMaterial;
            }

            return material;
        }

        /// <summary>
        /// Rounded to two decimals: 0.501, 0.499, 0.5 gives "0.50_0.50_0.50", so nearby colours
        /// share a key. Formatting follows the current culture, so the decimal separator can
        /// differ.
        /// </summary>
        private static string CreateColorMaterialRef(MeshPayload payload)
        {
            //add 2 digits after the comma, so no new materials are created with the same color, but slightly different color (drift changes hash)
            return $"{payload.Color.Red:0.00}_{payload.Color.Green:0.00}_{payload.Color.Blue:0.00}";
        }

        private static Material CreateColorMaterial(MeshPayload payload, string colorMaterialRef)
        {
            var material = new Material
            {
                Name = colorMaterialRef,
                Color = (Color)payload.Color,
                Metallic = 0,
                Opacity = 1,
                Smoothness = 0
            };
            return material;
        }
    }
}
