/*
 * Converts a planner material payload into a roughness-based material by resolving texture keys
 * against the shared texture map in the data cache and copying the scalar, tiling, offset and
 * color values across. A texture reference that is null, or not yet present in the map, leaves its
 * texture slot unset. Textures must therefore be registered in the cache before any material that
 * uses them is unmarshalled.
 */
namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    using CalmeTro.NetworkServices.Payloads.Planner;
    using CalmeTro.ViewR.Data.Geometry;
    using Color = CalmeTro.ViewR.Data.Geometry.Color;

    /// <summary>
    /// A service to unmarshall material payloads into materials.
    /// </summary>
    public class MaterialUnmarshalling : IMaterialUnmarshalling
    {
        private readonly DataCache m_DataCache;

        public MaterialUnmarshalling(DataCache dataCache)
        {
            m_DataCache = dataCache;
        }

        /// <summary>
        /// The fields are filled in an order that matters. The albedo texture must be resolved
        /// before the color check below, because a plain color is applied only when no albedo
        /// texture was found.
        /// </summary>
        public Material Unmarshall(PlannerMaterialPayload payload)
        {
            var material = new MaterialRoughness
            {
                Metallic = payload.Metallic
            };
            // The metallic texture goes into the combined metallic-smoothness slot. A key missing
            // from the map is skipped without an error, and the slot stays unset.
            if (payload.MetallicTexture != null && m_DataCache.TextureMap.ContainsKey(payload.MetallicTexture))
                material.MetallicSmoothnessTex = m_DataCache.TextureMap[payload.MetallicTexture];
            if (payload.RoughnessTexture != null && m_DataCache.TextureMap.ContainsKey(payload.RoughnessTexture))
                material.RoughnessTex = m_DataCache.TextureMap[payload.RoughnessTexture];
            material.Roughness = payload.Roughness;
            material.Name = payload.ID;
            material.Opacity = payload.Opacity;
            if (payload.AlbedoTexture != null && m_DataCache.TextureMap.ContainsKey(payload.AlbedoTexture))
                material.Albedo = m_DataCache.TextureMap[payload.AlbedoTexture];
            if (payload.AlbedoTiling != null)
                material.AlbedoTiling = new ViewR.Data.Geometry.Vector2(payload.AlbedoTiling.X, payload.AlbedoTiling.Y);
            if (payload.AlbedoOffset != null)
                material.AlbedoOffset = new ViewR.Data.Geometry.Vector2(payload.AlbedoOffset.X, payload.AlbedoOffset.Y);
            material.AlbedoRotationRad = payload.AlbedoRotationRad;
            // When an albedo texture was resolved, the payload color is dropped, so a textured
            // material shows its texture rather than a tint.
            if (material.Albedo == null && payload.Color != null)
                material.Color = new Color(payload.Color.Red, payload.Color.Green, payload.Color.Blue);
            if (payload.NormalTexture != null && m_DataCache.TextureMap.ContainsKey(payload.NormalTexture))
                material.NormalMap = m_DataCache.TextureMap[payload.NormalTexture];
            if (payload.NormalTiling != null)
                material.NormalTiling = new ViewR.Data.Geometry.Vector2(payload.NormalTiling.X, payload.NormalTiling.Y);
            if (payload.NormalOffset != null)
                material.NormalOffset = new ViewR.Data.Geometry.Vector2(payload.NormalOffset.X, payload.NormalOffset.Y);
            material.NormalRotationRad = payload.NormalRotationRad;
            if (payload.EmissiveColor != null)
            {
                material.EmissiveColor = new Color(payload.EmissiveColor.Red, payload.EmissiveColor.Green, payload.EmissiveColor.Blue);
                // The payload strength is divided by 100: a value of 50 becomes 0.5. It is read
                // only when an emissive color is present, so a strength sent without a color is
                // ignored.
                material.EmissiveStrength = payload.EmissiveStrength / 100f;
            }

            material.IsStandard = payload.IsStandard;

            return material;
        }
    }
}
