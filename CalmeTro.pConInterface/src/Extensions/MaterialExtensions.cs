/*
 * Builds a PlannerMaterialPayload from a host material. Scalar properties are copied. The base and
 * normal texture matrices are decomposed into offset, tiling and a z rotation. Each texture slot
 * gets an ID built from the material name and texture type, or an empty string when the slot has
 * no image. MaterialManagerAdapter gives the exported texture payloads the same IDs, which ties
 * each payload to its slot.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Extensions
{
  internal static class MaterialExtensions
  {
    /// <summary>
    /// The ID has the form "&lt;name&gt;_&lt;type&gt;"; for example, material "Oak" with
    /// TextureType.Normal gives "Oak_Normal". A missing image gives "".
    /// </summary>
    public static string ToTextureId(this X3g.Plugin.Material material, TextureType textureType)
    {
      return material.GetTextureImage(textureType) != null ? string.Format("{0}_{1}", material.Name, textureType) : "";
    }

    public static PlannerMaterialPayload ToMaterialPayload(this X3g.Plugin.Material material)
    {
      var mat = new PlannerMaterialPayload
      {
        ID = material.Name,
        Opacity = 1f - material.Transparency,
        Metallic = material.Metallic,
        Roughness = material.Roughness
      };
      
      ApplyAlbedoTextureCoords(material, mat);
      ApplyNormalTextureCoords(material, mat);

      mat.AlbedoTexture = material.ToTextureId(TextureType.BaseColor);
      mat.NormalTexture = material.ToTextureId(TextureType.Normal);
      mat.MetallicTexture = material.ToTextureId(TextureType.Metallic);
      mat.RoughnessTexture = material.ToTextureId(TextureType.Roughness);
      mat.UseBaseColorFromEntity = material.UseBaseColorFromEntity;
      mat.Color = material.BaseColor.ToColorPayload();
      mat.EmissiveColor = material.EmissiveColor.ToColorPayload();
      mat.EmissiveStrength = material.Luminance;
      return mat;
    }

    private static void ApplyAlbedoTextureCoords(X3g.Plugin.Material material, PlannerMaterialPayload mat)
    {
      material.BaseTextureMatrix.Decompose(out var offset, out var rotation, out var scale, out _);
      mat.AlbedoOffset = ConvertToVector2IgnoringZ(offset);
      mat.AlbedoTiling = ConvertToVector2IgnoringZ(scale);
      // Only the Euler angle about z is kept, cast to float; the angles about x and y are dropped.
      mat.AlbedoRotationRad = (float) rotation.GetEuler().z;
    }

    private static void ApplyNormalTextureCoords(X3g.Plugin.Material material, PlannerMaterialPayload mat)
    {
      material.NormalTextureMatrix.Decompose(out var offset, out var rotation, out var scale, out _);
      mat.NormalOffset = ConvertToVector2IgnoringZ(offset);
      mat.NormalTiling = ConvertToVector2IgnoringZ(scale);
      mat.NormalRotationRad = (float) rotation.GetEuler().z;
    }

    private static Vector2Payload ConvertToVector2IgnoringZ(GeVec3d geVec3D)
    {
      return new Vector2Payload
      {
        X = (float) geVec3D.x,
        Y = (float) geVec3D.y,
      };
    }

  }
}
