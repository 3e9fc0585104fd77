/*
 * Keeps a stack of appearances whose top entry is the current material. Push adds entries, Pop and
 * PopAll remove them.
 */
using System.Collections.Generic;
using SolidVRAddin.Interface;

namespace SolidVRAddin.Serialization
{
    public class MaterialProvider : IMaterialProvider
    {
        private readonly Stack<ISwAppearance> m_MaterialStack = new Stack<ISwAppearance>();

        /// <summary>
        /// Stack.Peek throws InvalidOperationException on an empty stack, so read this only after a
        /// push has succeeded.
        /// </summary>
        public ISwAppearance CurrentMaterial => m_MaterialStack?.Peek();

        public void Push(ISwAppearanceProvider swAppearanceProvider, string indent)
        {
            if (swAppearanceProvider.SwAppearance == null)
                return;

            var swAppearance = swAppearanceProvider.SwAppearance;
            // An invalid appearance is pushed only onto an empty stack. The first non-null
            // appearance therefore always lands, while later invalid ones leave the current
            // material unchanged.
            if (!swAppearance.IsValid && m_MaterialStack.Count > 0) return;
            m_MaterialStack.Push(swAppearance);
        }

        public void Pop()
        {
            // Throws on an empty stack. Push can skip an appearance, so callers must pop only for
            // pushes that took effect.
            m_MaterialStack.Pop();
        }

        public void PopAll()
        {
            if (m_MaterialStack.Count > 0)
                m_MaterialStack.Clear();
        }
    }
}
