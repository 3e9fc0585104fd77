/*
 * Generic ScriptableObject base that stores one public, serialized Value field of TObject.
 */
using UnityEngine;

namespace CalmeTro.SOFramework
{
    public abstract class SOObject<TObject> : ScriptableObject
    {
        public TObject Value;
    }
}
