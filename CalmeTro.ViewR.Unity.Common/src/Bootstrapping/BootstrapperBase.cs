/*
 * Finds every method marked with AddToBootstrappingLayer on MonoBehaviours in the active scene and
 * runs the marked methods layer by layer. BuildApplication gets a map from layer number to marked
 * methods from GetElements, which walks each root GameObject's transform tree through
 * GetMonoBehavioursRecursive. It then invokes each method on the component it was found on. Awake
 * starts this unless m_finished is true, and methods in one layer run in the order the scene walk
 * found their components.
 */
using CalmeTro.ViewR.Common.Bootstrapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace CalmeTro.ViewR.Unity.Common.Bootstrapping
{
    public class BootstrapperBase : MonoBehaviour, IBootstrapper
    {
        bool m_finished = false;
        public bool Finished { get => m_finished; }

        void Awake()
        {
            if(!m_finished)
                BuildApplication();
        }

        public void BuildApplication()
        {
            var bootstrappingElements = GetElements();

            // Dictionary order is undefined, so layers are sorted by key: layers 2, 0 and 1 run as
            // 0, 1, 2, and negative layers run first.
            foreach (var item in bootstrappingElements.OrderBy(i => i.Key))
            {
                foreach (var element in item.Value)
                {
                    // Passing null as the argument list means each marked method must take no
                    // parameters; an exception inside one arrives wrapped in
                    // TargetInvocationException and stops every method after it.
                    element.Method.Invoke(element.Mono, null);
                }
            }
        }

        private Dictionary<int, List<BootstrappingElement>> GetElements()
        {
            Dictionary<int, List<BootstrappingElement>> bindingsByLayer = new Dictionary<int, List<BootstrappingElement>>();
            List<MonoBehaviour> monoBehaviours = new List<MonoBehaviour>();
            var roots = SceneManager.GetActiveScene().GetRootGameObjects();
            foreach (var root in roots)
            {
                GetMonoBehavioursRecursive(root.transform, monoBehaviours);
            }

            foreach (MonoBehaviour mono in monoBehaviours)
            {
                // Unity's overloaded == treats destroyed or missing components as null, and those
                // are skipped.
                if (mono == null)
                    continue;
                var type = mono.GetType();
                var obj = mono;
                // DeclaredOnly limits the search to methods declared on the component's own
                // runtime type, so a marked method inherited from a base class is not collected.
                var methodInfos = type.GetMethods(
                    BindingFlags.Instance |
                    BindingFlags.Public |
                    BindingFlags.NonPublic |
                    BindingFlags.DeclaredOnly);

                foreach (var methodInfo in methodInfos)
                {
                    var addToBootstrapper = Attribute.GetCustomAttribute(methodInfo, typeof(AddToBootstrappingLayer)) as AddToBootstrappingLayer;
                    if(addToBootstrapper != null)
                    {
                        if (!bindingsByLayer.ContainsKey(addToBootstrapper.Layer))
                            bindingsByLayer.Add(addToBootstrapper.Layer, new List<BootstrappingElement>());
                        bindingsByLayer[addToBootstrapper.Layer].Add(new BootstrappingElement(methodInfo, mono));
                    }
                }
            }
            return bindingsByLayer;
        }

        private void GetMonoBehavioursRecursive(Transform parent, List<MonoBehaviour> listToAdd)
        {
            // A node's components are added before its children's, which gives a depth-first
            // pre-order list.
            listToAdd.AddRange(parent.GetComponents<MonoBehaviour>());

            foreach (Transform child in parent)
            {
                GetMonoBehavioursRecursive(child, listToAdd);
            }
        }

        private class BootstrappingElement
        {
            private MethodInfo m_method;
            public MethodInfo Method { get => m_method; }

            private MonoBehaviour m_mono;
            public MonoBehaviour Mono { get => m_mono; }

            public BootstrappingElement(MethodInfo method, MonoBehaviour mono)
            {
                m_method = method;
                m_mono = mono;
            }
        }
    }
}
