/*
 * Declares text and color, both readable and writable.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.View
{
    public interface ITextMeshProText
    {
        string Text { get; set; }
        Color Color { get; set; }
    }
}
