using System;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.UI
{
    /// <summary>
    /// The corporate identity of a build: named colours and sprites, an asset of the "cidata"
    /// bundle.
    /// </summary>
    [CreateAssetMenu(fileName = "CIData", menuName = "CalmeTro/Modules/Core/CIData")]
    public class CIData : ScriptableObject
    {
        [Serializable]
        public class Entry<T>
        {
            public string Identifier;
            public T Value;
        }

        public List<Entry<Color>> Colors = new List<Entry<Color>>();
        public List<Entry<Sprite>> Sprites = new List<Entry<Sprite>>();
    }
}
