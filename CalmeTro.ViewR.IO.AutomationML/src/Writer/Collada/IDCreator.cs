/*
 * Hands out unique string ids for materials, the images they reference and their effects while
 * documents are built. Material ids start from the material name, take _1, _2 suffixes on
 * collision and are cached, so a material keeps its id. Image and effect ids are derived from the
 * material id, and texture names are made unique from image file names in a separate pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	internal class IDCreator
	{
		/// <summary>
		/// Ids are compared case-sensitively through List.Contains.
		/// </summary>
		private readonly List<string> m_AlreadyUsedIDs;
		private readonly Dictionary<Material, string> m_MaterialToIDMap;
		private readonly Dictionary<Image, string> m_ImageToIDMap;
		private readonly Dictionary<Material, string> m_EffectIDMap;
		private readonly List<string> m_AlreadyUsedTextureNames;

		public IDCreator()
		{
			m_AlreadyUsedIDs = new List<string>();
			m_MaterialToIDMap = new Dictionary<Material, string>();
			m_ImageToIDMap = new Dictionary<Image, string>();
			m_EffectIDMap = new Dictionary<Material, string>();
			m_AlreadyUsedTextureNames = new List<string>();
		}

		public string GetIDForMaterial(Material material)
		{
			string id;
			return m_MaterialToIDMap.TryGetValue(material, out id) ? id : CreateNewIDForMaterial(material);
		}

		private string CreateNewIDForMaterial(Material material)
		{
			var idBase = material.Name;
			var id = idBase;
			var i = 1;
			// A second material named Steel tries Steel, then gets Steel_1; a third gets Steel_2.
			while (m_AlreadyUsedIDs.Contains(id))
			{
				id = idBase + "_" + i;
				i++;
			}

			m_AlreadyUsedIDs.Add(id);
			m_MaterialToIDMap.Add(material, id);
			return id;
		}

		/// <summary>
		/// Not cached: each call reserves a new name, so asking twice for the same image gives e.g.
		/// wood, then wood_1.
		/// </summary>
		public string CreateNameForTexture(Image image)
		{
			var textureNameBase = Path.GetFileNameWithoutExtension(image.Path);
			var textureName = textureNameBase;
			var i = 1;
			while (m_AlreadyUsedTextureNames.Contains(textureName))
			{
				textureName = textureNameBase + "_" + i;
				i++;
			}

			m_AlreadyUsedTextureNames.Add(textureName);
			return textureName;
		}

		/// <summary>
		/// Cached per Image, so an image shared by several materials or slots keeps the id of
		/// whichever asked first, e.g. Steel_Albedo_Image; the texture must be set, as Dictionary
		/// rejects a null key.
		/// </summary>
		public string GetIDForAlbedoInstance(Material material)
		{
			var image = material.Albedo;
			string id;
			return m_ImageToIDMap.TryGetValue(image, out id) ? id : CreateNewIDForImage(material, image, "Albedo");
		}

		public string GetIDForMetallicSmoothnessInstance(Material material)
		{
			var image = material.MetallicSmoothnessTex;
			string id;
			return m_ImageToIDMap.TryGetValue(image, out id) ? id : CreateNewIDForImage(material, image, "MetallicSmoothness");
		}

		public string GetIDForNormalMapInstance(Material material)
		{
			var image = material.NormalMap;
			string id;
			return m_ImageToIDMap.TryGetValue(image, out id) ? id : CreateNewIDForImage(material, image, "NormalMap");
		}

		private string CreateNewIDForImage(Material material, Image image, string imageType)
		{
			var id = $"{GetIDForMaterial(material)}_{imageType}_Image";
			m_ImageToIDMap.Add(image, id);
			return id;
		}

		public string GetIDForEffect(Material material)
		{
			// Follows the material id, e.g. Steel_Effect.
			return GetIDForMaterial(material) + "_Effect";
		}
	}
}
