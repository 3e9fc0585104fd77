/*
 * Looks materials up by name in the host material manager and converts them to payloads. An
 * unknown name gives null from GetMaterial and an empty array from GetMaterialResources. For a
 * found material, GetMaterialResources puts the material payload first, then one texture payload
 * for each TextureType that has an image.
 */
using System;
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Material
{
  internal class MaterialManagerAdapter : IMaterialManagerAdapter
  {
    private readonly MaterialManager m_MaterialManager;
    
    public MaterialManagerAdapter(MaterialManager materialManager)
    {
      m_MaterialManager = materialManager;
    }
    
    public PlannerMaterialPayload GetMaterial(string name)
    {
      var material = m_MaterialManager.GetMaterial2(name);
      return material != null ? material.ToMaterialPayload() : null;
    }

    public PlannerPayload[] GetMaterialResources(string name)
    {
      var ret = new List<PlannerPayload>();
      var material = m_MaterialManager.GetMaterial2(name);
      if (material != null)
      {
        ret.Add(material.ToMaterialPayload());
        var textureTypes = Enum.GetValues(typeof(TextureType));
        foreach (var textureType in textureTypes)
        {
          var image = material.GetTextureImage((TextureType)textureType);
          if (image != null)
            ret.Add(image.ToTexturePayloadAsync(material.ToTextureId((TextureType)textureType)).Result);
        }
      }

      return ret.ToArray();
    }
  }
}
