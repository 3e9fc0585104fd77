/*
 * Keeps every GameObject a test creates so Clear can destroy them all at once, and fills
 * serialized fields by reflection. SetField walks from the target's runtime type up through each
 * base type, because a private field of a base class is only found when that base type itself is
 * searched. It sets the first field with the given name and throws the local MissingFieldException
 * when none matches. An object asked for as inactive is switched off at once, so components added
 * to it later do not run Awake until it is activated.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Tests
{
    /// <summary>
    /// What the scene file does: objects made in a test, serialized fields filled; TearDown
    /// destroys them.
    /// </summary>
    internal class TestScene
    {
        private readonly List<GameObject> m_Objects = new List<GameObject>();

        public GameObject Create(string name, bool active = true)
        {
            var go = new GameObject(name);
            go.SetActive(active);
            m_Objects.Add(go);
            return go;
        }

        public T Add<T>(GameObject go) where T : Component => go.AddComponent<T>();

        public static void SetField(object target, string name, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new MissingFieldException(name);
        }

        public void Clear()
        {
            foreach (var go in m_Objects)
                Object.DestroyImmediate(go);
            m_Objects.Clear();
        }
    }

    internal class MissingFieldException : System.Exception
    {
        public MissingFieldException(string name) : base("no field " + name) { }
    }
}
