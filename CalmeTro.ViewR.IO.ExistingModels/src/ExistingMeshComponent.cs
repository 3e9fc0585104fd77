/*
 * Links a node to the scene GameObject whose mesh it shows.
 */
using CalmeTro.ViewR.Data.Component;
using UnityEngine;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingMeshComponent : IComponent
    {
        public GameObject ExistingMeshProvider { get; set; }
    }
}
