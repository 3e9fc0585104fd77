/*
 * Keeps a process-wide catalogue of appearance materials, loaded once from the AppearanceLibrary
 * folder under StreamingAssets, plus a second list of copies made at run time. Instance builds the
 * catalogue on first access through DirectoryAppearanceProvider. CreateMaterialInstance clones a
 * catalogue entry and stores the copy under a unique name containing "_guid". TryGetMaterial and
 * DeleteMaterialInstance then use that name to find the copy. All name lookups ignore case.
 */
using CalmeTro.ViewR.Unity.AppearanceLibrary;
using CalmeTro.ViewR.Data.Geometry;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;

using Material = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary
{
    public class AppearanceLibrary
    {
        private static AppearanceLibrary m_instance;

        private List<Material> m_availableMaterials;
        private List<Material> m_MaterialInstances;

        public static AppearanceLibrary Instance
        {
            get
            {
                // If the constructor throws because the folder is missing, m_instance stays null
                // and the next access tries again.
                if (m_instance == null)
                    m_instance = new AppearanceLibrary();

                return m_instance;
            }
        }

        public Material[] AvailableAppearances
        {
            get
            {
                // ToArray returns a new array on each call, but the Material objects in it are the
                // same ones held here.
                return m_availableMaterials.ToArray();
            }
        }

        private AppearanceLibrary()
        {
            var streamingAssetPath = Application.streamingAssetsPath;
            var appearanceLibraryPath = streamingAssetPath + "/AppearanceLibrary";

            if (!Directory.Exists(appearanceLibraryPath))
                throw new FileNotFoundException("AppearanceLibrary folder not found", appearanceLibraryPath);

            m_availableMaterials = new List<Material>();
            m_availableMaterials.AddRange(new DirectoryAppearanceProvider(appearanceLibraryPath).LoadAppearances());

            m_MaterialInstances = new List<Material>();
        }


        public bool TryGetMaterial(string materialName, out Material material)
        {
            // A "_guid" anywhere in the name sends the lookup to the run-time copies; any other
            // name is searched only among the loaded catalogue entries.
            List<Material> list = materialName.Contains("_guid") ? m_MaterialInstances : m_availableMaterials;
            int num = GetIndexOfMaterial(materialName, list);

            if (num >= 0)
            {
                material = list[num];
                return true;
            }

            material = null;
            return false;
        }

        public string CreateMaterialInstance(string materialName)
        {
            string text = materialName;
            if (text.Contains("_guid"))
            {
                // Keeps only the part before the first "_guid", so copying a copy starts again
                // from its catalogue base: "Oak_guid" followed by a GUID becomes "Oak".
                text = text.Split(new string[1] { "_guid" }, StringSplitOptions.None)[0];
            }

            // If the base name is not in the catalogue, the index is -1 and the list indexer
            // throws ArgumentOutOfRangeException.
            int indexOfMaterial = GetIndexOfMaterial(text, m_availableMaterials);
            Material material = DuplicateMaterial(m_availableMaterials[indexOfMaterial]);
            material.Name = text + "_guid" + Guid.NewGuid().ToString();
            m_MaterialInstances.Add(material);
            return material.Name;
        }

        public void DeleteMaterialInstance(string materialName)
        {
            int indexOfMaterial = GetIndexOfMaterial(materialName, this.m_MaterialInstances);
            if (indexOfMaterial >= 0) m_MaterialInstances.RemoveAt(indexOfMaterial);
        }

        public string GetMaterialNameWithoutGUID(string materialName)
        {
            if (materialName.Contains("_guid"))
            {
                materialName = materialName.Split(new string[1] { "_guid" }, StringSplitOptions.None)[0];
            }
            return materialName;
        }

        static int GetIndexOfMaterial(string materialName, List<Material> materials)
        {
            for (int i = 0; i < materials.Count; i++)
            {
                if (materials[i].Name.ToLower().Equals(materialName.ToLower()))
                    return i;
            }
            return -1;
        }

        static Material DuplicateMaterial(Material materialOriginal)
        {
            return (Material)materialOriginal.Clone();
        }
    }
}
