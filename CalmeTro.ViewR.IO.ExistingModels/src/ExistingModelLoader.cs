/*
 * MonoBehaviour that turns GameObjects already in the Unity scene into scene nodes. When Zenject
 * injects the application, each configured start object is loaded. LoadModel builds a node tree
 * from the object's hierarchy, adds it to the active scene and logs the elapsed milliseconds.
 */
using Zenject;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using CalmeTro.ViewR.Data.Hierarchy;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Common.UI.Data;
using System.Diagnostics;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingModelLoader : MonoBehaviour
    {
        [SerializeField] public GameObject[] m_StartObjects = new GameObject[0];
        private IApplication m_Application;

        public GameObject[] StartObjects { get => m_StartObjects; set => m_StartObjects = value; }

        [Inject]
        public void Initialize(IApplication application)
        {
            m_Application = application;

            foreach (GameObject startObject in m_StartObjects)
            {
                // LoadModel uses m_Application, so it must not run before this injection sets it.
                LoadModel(startObject);
            }
        }

        public void LoadModel(GameObject root)
        {
            var timer = new Stopwatch();
            timer.Start();
            // The root node gets no components, so a mesh on the root object itself is not
            // wrapped; BuildComponentStructure checks only descendants.
            var node = ExistingNodeCreator.CreateNode(root.transform, new List<IComponent>());
            var existingNode = ExistingNodeCreator.BuildComponentStructure(root, node);

            m_Application.GetActiveScene().AddNode(existingNode);
            UnityEngine.Debug.Log(timer.ElapsedMilliseconds);

            timer.Stop();
            UnityEngine.Debug.Log("Loading of existing models took: " + timer.ElapsedMilliseconds + ".");
        }
    }
}
