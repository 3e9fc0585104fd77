using System;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    /// <summary>
    /// Represents an attribute for locomotion methods
    /// </summary>
    public class LocomotionMethod : Attribute
    {
        /// <summary>
        /// Name of the target locomotion method.
        /// </summary>
        public string Name { get; set; }
    }
}
