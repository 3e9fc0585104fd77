/*
 * Declares one boolean Load taking a stream, an existing Mesh and an int index map.
 */
using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    public interface IBlendshapeLoader
    {
        /// <summary>
        /// The indexMap type matches the array ModelLoader.Load outputs, mapping each Unity vertex
        /// to its original vertex.
        /// </summary>
        bool Load(Stream blendshapeStream, Mesh mesh, int[] indexMap);
    }
}
