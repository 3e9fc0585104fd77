/*
 * Holds the Unity objects belonging to one control point handle: its root object, visual renderer,
 * collider and collider renderer. They are stored as plain object references.
 * SplineControlPointGenerator fills them through the setters, and a null MyGameObject tells it
 * that the handle has not been built yet.
 */
using System;

namespace CalmeTro.ViewR.IO.Spline
{
    [Serializable]
    public class ControlPointDecorator
    {
        private object m_MyGameObject = null;
        private object m_MyRenderer = null;
        private object m_MyCollider = null;
        private object m_MyColliderRenderer = null;


        public object MyGameObject => m_MyGameObject;
        public object MyRenderer => m_MyRenderer;
        public object MyCollider => m_MyCollider;
        public object MyColliderRenderer => m_MyColliderRenderer;

        public void SetGameObject(object obj)
        {
            m_MyGameObject = obj;
        }

        public void SetRenderer(object rend)
        {
            m_MyRenderer = rend;
        }

        public void SetCollider(object col)
        {
            m_MyCollider = col;
        }

        public void SetColliderRenderer(object colRend)
        {
            m_MyColliderRenderer = colRend;
        }

    }
}
