// The main scene's selection part: the pointer layers (objects on Default and 076's small and tiny
// feature layers 20 and 21, the viewport user's gizmo on layer 11, the layer 011's
// SelectionController drags), the users' gizmo prefab (Resources/Prefabs/ViewRGizmo: pivot, button
// canvas turned to the user by its ButtonAligner, the x translation handle with y and z
// constrained, the handle turning about Unity's up axis; each handle with its collider), the
// spline's selection and pointer-over materials, and the manipulator (properties) window on
// ServicesInstaller's manipulator object: its fields, Apply and Close, opened with Ctrl+T.
using Axis = CalmeTro.ViewR.Data.Geometry.Axis;
using CalmeTro.ViewR.Unity.Gizmo.Helpers;
using CalmeTro.ViewR.Unity.UI.Gizmo;
using CalmeTro.ViewR.Unity.UI.Gizmo.Components;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.Unity.UI.Window;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        static partial void AddSelectionResources()
        {
            foreach (var material in new[] { "SelectedMaterial 1", "PointerOverMaterial 1" })
                Resources.Add("Materials/" + material, new Material(Shader.Find("Standard")) { name = material });

            var gizmo = Engine.CreatePrefab("ViewRGizmo");
            var translate = Handle<TranslationGizmoComponent>("TranslateX", gizmo, Quaternion.identity, new Vector3(0.5f, 0, 0), new Vector3(1, 0.1f, 0.1f), Axis.y, Axis.z);
            var rotate = Handle<RotationGizmoComponent>("RotateY", gizmo, Quaternion.Euler(-90, 0, 0), new Vector3(0.6f, 0.6f, 0), new Vector3(0.4f, 0.4f, 0.02f), Axis.rx, Axis.ry);
            var viewRGizmo = gizmo.AddComponent<ViewRGizmo>();
            Set(viewRGizmo, "m_PivotPoint", Child("Pivot", gizmo));
            var buttons = Child("Buttons", gizmo);
            buttons.AddComponent<ButtonAligner>();
            Set(viewRGizmo, "m_ButtonCanvas", buttons);
            Resources.Add("Prefabs/ViewRGizmo", gizmo);
        }

        // A gizmo handle: its renderer, its collider and the axes it leaves out.
        private static GameObject Handle<T>(string name, GameObject gizmo, Quaternion rotation, Vector3 center, Vector3 size, params Axis[] constrained) where T : ConstrainedGizmoComponent
        {
            var handle = Child(name, gizmo);
            handle.transform.localRotation = rotation;
            handle.AddComponent<MeshRenderer>();
            var collider = handle.AddComponent<BoxCollider>();
            collider.center = center;
            collider.size = size;
            Set(handle.AddComponent<T>(), "constrainedAxis", constrained);
            return handle;
        }

        partial void BuildSelection()
        {
            m_MainInstaller.objectLayerMask = 1 << 0 | 1 << 20 | 1 << 21;
            m_ViewportInstaller.ViewportGizmoLayer = 1 << 11;

            // The manipulator window, hidden until the presenter opens it.
            var manipulator = m_ServicesObjects.transform.Find("Manipulator").gameObject;
            var presenter = manipulator.GetComponent<ManipulatorPresenter>();
            var view = manipulator.AddComponent<ManipulatorView>();
            var window = Child("Window", manipulator);
            window.SetActive(false);
            Set(view, "m_Window", window);
            var fields = new InputField[7];
            string[] names = { "X", "Y", "Z", "RX", "RY", "RZ", "Scale" };
            for (int i = 0; i < 7; i++)
                fields[i] = Child(names[i], window).AddComponent<InputField>();
            Set(view, "m_TransformFields", fields);
            Set(view, "m_PointSizeField", Child("PointSize", window).AddComponent<InputField>());
            Child("Apply", window).AddComponent<Button>().onClick.AddListener(view.Apply);
            Child("Close", window).AddComponent<Button>().onClick.AddListener(presenter.CloseView);
            var hotkey = manipulator.AddComponent<ManipulatorViewInputManager>();
            hotkey.ManipulatorViewKeyPressed = new UnityEvent();
            hotkey.ManipulatorViewKeyPressed.AddListener(presenter.OpenManipulatorWindow);
        }
    }
}
