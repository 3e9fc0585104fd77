using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.UI.Geometry.Optimization
{
    /// <summary>
    /// Script to optimize material usage. For every material => every mesh objekt will use the same material as shared.
    /// </summary>
    public class MaterialOptimizer : MonoBehaviour
    {
        /// <summary>
        /// Completed optimizing.
        /// </summary>
        public UnityEvent MaterialOptimized = default;

        /// <summary>
        /// Get every object from scene with rendercomponent. Then check if material with the same name was used before.
        /// use found material for the render component.
        /// </summary>
        public void MaterialOptimization()
        {
            // Materials are matched by name only; renderers whose material names are the same end
            // up with one shared material even if their properties differ.
            var dict = new Dictionary<string, Material>();

            var meshrender = FindObjectsOfType<MeshRenderer>();

            foreach (var mesh in meshrender)
            {
                // Reading .sharedMaterial makes no per-renderer instance, so the stored material is the
                // first renderer's shared material.
                var materialname = mesh.sharedMaterial.name;

                if (!dict.ContainsKey(materialname))
                    dict.Add(materialname, mesh.sharedMaterial);

                // Each renderer gets the material first stored under that name.
                mesh.sharedMaterial = dict[materialname];
            }

            // Invoke without a null check; the field is expected to be set by serialization.
            MaterialOptimized.Invoke();
        }
    }
}
