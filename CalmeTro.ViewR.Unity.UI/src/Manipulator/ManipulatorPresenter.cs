/*
 * Drives a transform and appearance editor for the node that the injected user's selector marks
 * active. Start binds the IManipulatorView on the same GameObject and subscribes to selection
 * changes. ActiveItemChanged sets Target and detects whether it is a point cloud, and the Target
 * setter rewires PropertyChanged so model changes refresh the view while it is open. The view
 * reads and writes the fields as strings. Number parsing uses the invariant culture with commas
 * read as dots. Transforms go through a command, and materials, colours and tiling are applied to
 * the target and all of its descendants. The selected tab switches the target's highlight, and
 * CloseView restores it.
 */
using System;
using System.Globalization;
using System.Linq;
using CalmeTro.ViewR.Common.Localization;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.Unity.AppearanceLibrary;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Utils;
using CalmeTro.ViewR.ViewModel;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.Manipulator
{
    public class ManipulatorPresenter : UnityEngine.MonoBehaviour
    {
        #region Data

        private NodeViewModel m_Target = null;

        public NodeViewModel Target
        {
            get => m_Target;
            set
            {
                // The old target is unsubscribed first, so changes to a previously edited node no
                // longer refresh the view.
                if (m_Target != null)
                    m_Target.PropertyChanged -= Target_PropertyChanged;
                m_Target = value;
                if (m_Target != null)
                {
                    // UpdateTarget runs before the subscription and only does work while the view
                    // is open.
                    UpdateTarget();
                    Target.PropertyChanged += Target_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// True only when the target has a custom material whose name is not "glass"; Target must
        /// be non-null.
        /// </summary>
        public bool CustomizingTabIsActive
        {
            get
            {
                AppearanceComponentViewModel appearanceComponent =
                    Target.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
                if (appearanceComponent != null && appearanceComponent.CustomMaterial != null &&
                    appearanceComponent.CustomMaterial.Name != "glass")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Injected by Zenject; Start needs it to reach the selector.
        /// </summary>
        [Inject]
        private ViewRUser m_User;

        private ManipulatorPresenter.Tab m_activeTab = Tab.Transform;

        public Tab ActiveTab
        {
            get => m_activeTab;
            set
            {
                m_activeTab = value;
                UpdateRepresentation();
            }
        }

        private readonly float m_WheelIncrement = 0.01f;

        private Color m_customColor;

        private float m_pointSize;

        private IManipulatorView m_View;
        /// <summary>
        /// True from OpenManipulatorWindow until CloseView. It gates UpdateTarget and whether
        /// opening resets the tab.
        /// </summary>
        private bool m_ViewIsActive = false;
        private bool m_isPointCloud = false;

        public Color CustomColor
        {
            get => m_customColor;
            // The setter does not write m_customColor directly; ChangeMaterialColor reloads it
            // from the model afterwards.
            set { ChangeMaterialColor(value); }
        }

        /// <summary>
        /// Filled from the custom material's albedo tiling X in LoadCustomMaterialFromModel.
        /// </summary>
        public string CustomScaling { get; private set; }

        /// <summary>
        /// "no_material" stands for no custom material, both when read and when assigned.
        /// </summary>
        public string CustomMaterial
        {
            get
            {
                AppearanceComponentViewModel appearanceComponent =
                    Target.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
                if ((appearanceComponent != null) && (appearanceComponent.CustomMaterial != null))
                    return appearanceComponent.CustomMaterial.Name;
                else
                    return "no_material";
            }
            set { ChangeMaterial(value); }
        }

        /// <summary>
        /// These hold the last shown or entered Euler angles. GetTransformation refreshes them from
        /// the model, and SetTransformation uses them as fallbacks for fields that do not parse.
        /// </summary>
        private float _xRotation;
        private float _yRotation;
        private float _zRotation;
        public float PointSize
        {
            get => m_pointSize;
            set
            {
                // The value goes to the point cloud component when there is one; m_pointSize is
                // stored either way.
                var pointCloudComponent = Target.ComponentContainer.GetComponentOfType<PointCloudComponentViewModel>();

                if (pointCloudComponent != null)
                {
                    pointCloudComponent.PointSize = value;
                }

                m_pointSize = value;
            }
        }

        private COSConverter m_cosConverter = new COSConverter();

        #endregion Data

        #region Methods

        /// <summary>
        /// Opening without a target only raises ViewClosed, so listeners treat the window as
        /// closed.
        /// </summary>
        public void OpenManipulatorWindow()
        {
            if (Target != null)
            {
                // This runs while m_ViewIsActive is still false, so the tab is reset to Transform.
                SetNewTargetAndUpdateProperties();
                m_View.Open();
                m_ViewIsActive = true;
            }
            else
                OnViewClosed();
        }

        public void UpdateTarget()
        {
            if (m_ViewIsActive)
            {
                SetNewTargetAndUpdateProperties();
                m_View.UpdateFromPresenter();
            }
        }

        /// <summary>
        /// Each field that does not parse keeps its current value, and commas become dots, so "1,5"
        /// is read as 1.5.
        /// </summary>
        public void SetTransformation(string x, string y, string z, string rx, string ry, string rz, string scale)
        {
            float currentScale = Target.Transform.LocalScale.x;
            float newLocalScale =
                float.TryParse(scale.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out float _s)
                    ? _s
                    : currentScale;
            // Scale is passed as a change in the X component only. Example: a current scale of 2
            // and an input of "3" give a change of 1.
            float scaleChange = newLocalScale - currentScale;

            Vector3 currentPos = Target.Transform.LocalPosition;
            Vector3 newPos = new Vector3(
                float.TryParse(x.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out float _x)
                    ? _x
                    : currentPos.x,
                float.TryParse(y.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out float _y)
                    ? _y
                    : currentPos.y,
                float.TryParse(z.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out float _z)
                    ? _z
                    : currentPos.z);
            
            Vector3 prev_rot = new Vector3(_xRotation,
                _yRotation,
                _zRotation);
            Vector3 new_rot = new Vector3(
                _xRotation = float.TryParse(rx.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out float _rx)
                ? _rx
                : prev_rot.x,
                _yRotation = float.TryParse(ry.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out float _ry)
                ? _ry
                : prev_rot.y,
                _zRotation = float.TryParse(rz.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out float _rz)
                ? _rz
                : prev_rot.z
                );
            
            // The rotation passed on is the inverse of the current local rotation multiplied by
            // the rotation built from the entered angles, in that order.
            Quaternion new_local_rot = Target.Transform.LocalRotation.Inverse() * new Quaternion(new_rot.x, new_rot.y, new_rot.z);

            // The command receives the scale change, the position change and the rotation, in that
            // order. The transform is changed through CommandManager, not set directly.
            CommandManager.ExecuteCommand(Target.Transform.TransformItemCommand, new object[] { scaleChange, newPos - currentPos, new_local_rot });

            // LoadFromModel only reloads material data; the view reads transform values again
            // through GetTransformation.
            LoadFromModel();
        }

        public void SetPointCloudSize(string pointSizeStr)
        {
            // The result of TryParse is ignored, so text that does not parse yields 0, and 0 is
            // applied as the point size.
            float.TryParse(pointSizeStr.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture,
                out float pointSize);

            PointSize = pointSize;
        }

        public string[] GetTransformation()
        {
            // Layout: 0–2 are position (3 decimals), 3–5 are rotation (2 decimals), 6 is scale, 7
            // is the point cloud flag as "True"/"False", and 8 is the point size.
            string[] ret = new string[9];

            Vector3 locationPos = Target.Transform.LocalPosition;
            ret[0] = locationPos.x.ToString("0.000", CultureInfo.InvariantCulture);
            ret[1] = locationPos.y.ToString("0.000", CultureInfo.InvariantCulture);
            ret[2] = locationPos.z.ToString("0.000", CultureInfo.InvariantCulture);

            Vector3 currentRotation = Target.Transform.LocalRotation.ToEuler();
            // Storing into the rotation fields here makes SetTransformation's fallbacks match the
            // values shown.
            ret[3] = (_xRotation = currentRotation.x).ToString("0.00", CultureInfo.InvariantCulture);
            ret[4] = (_yRotation = currentRotation.y).ToString("0.00", CultureInfo.InvariantCulture);
            ret[5] = (_zRotation = currentRotation.z).ToString("0.00", CultureInfo.InvariantCulture);

            float currentScale = Target.Transform.LocalScale.x;
            ret[6] = currentScale.ToString("0.000", CultureInfo.InvariantCulture).Replace(',','.');

            ret[7] = m_isPointCloud.ToString();
            ret[8] = PointSize.ToString("0.000", CultureInfo.InvariantCulture);

            return ret;
        }

        public event Action ViewClosed;

        /// <summary>
        /// Set when a tab turns the highlight off, so that CloseView knows to restore selection and
        /// active state.
        /// </summary>
        bool m_colorWasRemoved = false;

        public void CloseView()
        {
            if (Target != null && m_colorWasRemoved)
            {
                Target.IsSelected = Target.IsActive = true;
                m_colorWasRemoved = false;
            }

            // Clearing Target also unsubscribes PropertyChanged before the view closes.
            Target = null;
            m_View.Close();
            OnViewClosed();
            m_ViewIsActive = false;
        }

        public void HandleMaterialScaleChange(string materialScale)
        {
            // Text that does not parse leaves tiling unchanged, but CustomScaling is still
            // reloaded.
            if (float.TryParse(materialScale.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture,
                out float scale))
                ApplyAppearanceScaleRecursive(Target, scale);
            LoadCustomMaterialFromModel();
        }

        #endregion Methods

        private void Start()
        {
            m_View = GetComponent<IManipulatorView>();
            m_View.Init(this);

            m_User.Selector.ActiveItemChanged += ActiveItemChanged;
        }

        void ActiveItemChanged(object sender, EventArgs args)
        {
            // m_colorWasRemoved is cleared first, so CloseView does not select the node again
            // after the user deselected it.
            if (m_User.Selector.ActiveItem == null)
            {
                m_colorWasRemoved = false;
                Target = null;
                CloseView();
            }
            else if (m_User.Selector.ActiveItem is NodeViewModel node &&
                     !node.IsMainRoot)
            {
                // Only nodes that are not the main root become targets; selecting the main root
                // leaves the current target.
                Target = node;
                PointCloudComponentViewModel pointCloudComponent = Target.ComponentContainer.GetComponentOfType<PointCloudComponentViewModel>();
                if(pointCloudComponent != null)
                {
                    m_isPointCloud = true;
                    // The field is written directly rather than through PointSize, so the
                    // component's value is read and not written back.
                    m_pointSize = pointCloudComponent.PointSize;
                }
                else
                    m_isPointCloud = false;
                // The current tab's highlight rule is applied again to the new target.
                if (m_ViewIsActive)
                    UpdateRepresentation();
            }
        }

        void Target_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateTarget();
        }

        private void SetNewTargetAndUpdateProperties()
        {
            // The tab is reset to Transform only when opening; refreshes while the view is open
            // keep the chosen tab.
            if (!m_ViewIsActive)
                ActiveTab = Tab.Transform;

            LoadFromModel();
        }

        private void LoadFromModel()
        {
            LoadCustomMaterialFromModel();
        }

        private void LoadCustomMaterialFromModel()
        {
            AppearanceComponentViewModel appearanceComponent =
                Target.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();

            // A missing or glass material leaves the previous colour and scaling values in place.
            if (appearanceComponent?.CustomMaterial != null && appearanceComponent.CustomMaterial.Name != "glass")
            {
                m_customColor = appearanceComponent.CustomMaterial.Color;
                CustomScaling = StringFloatFormatter.FormatFloatToString(appearanceComponent.CustomMaterial.AlbedoTiling.X);
            }
        }

        private void ChangeMaterial(string materialName)
        {
            if (materialName == "no_material")
                ApplyAppearanceRecursive(Target, null);
            else
            {
                var appearanceLibrary = AppearanceLibrary.AppearanceLibrary.Instance;
                // CustomMaterial here still returns the current name, or "no_material". That
                // instance is deleted before a new instance of the requested material is created,
                // and the returned instance name is the one looked up.
                appearanceLibrary.DeleteMaterialInstance(CustomMaterial);
                materialName = appearanceLibrary.CreateMaterialInstance(materialName);
                if (appearanceLibrary.TryGetMaterial(materialName, out Data.Geometry.Material material))
                {
                    ApplyAppearanceRecursive(Target, material);
                }
            }

            // The target is deselected after a material change, without updating
            // m_colorWasRemoved.
            Target.IsSelected = false;
            LoadCustomMaterialFromModel();
        }

        private void ChangeMaterialColor(Color value)
        {
            AppearanceComponentViewModel appearanceComponent =
                Target.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
            
            AppearanceLibrary.AppearanceLibrary appearanceLibrary = AppearanceLibrary.AppearanceLibrary.Instance;

            // A fresh instance of the target's current material is created, so the target must
            // have an appearance component with a custom material. Its name is passed down as the
            // one shared instance.
            var newMaterialName = appearanceLibrary.CreateMaterialInstance(appearanceComponent.CustomMaterial.Name);

            ApplyAppearanceColorRecursive(Target, value, newMaterialName);
            LoadCustomMaterialFromModel();
        }

        void OnViewClosed()
        {
            ViewClosed?.Invoke();
        }

        private void UpdateRepresentation()
        {
            if (Target != null)
            {
                // Highlight and active state stay on only in the Transform tab, and
                // m_colorWasRemoved records when they are off.
                Target.IsSelected = Target.IsActive = ActiveTab != Tab.Customizing && ActiveTab != Tab.Appearance;
                m_colorWasRemoved = !Target.IsSelected;
            }
        }

        void SetInMeshComponent(NodeViewModel current, Data.Geometry.Material material)
        {
            var meshComponent = current.ComponentContainer.GetComponentOfType<IMeshComponentViewModel>();
            if (meshComponent != null)
            {
                // The mesh receives the same material that the appearance component is given.
                meshComponent.SetMaterial(material);
            }
        }

        void ApplyAppearanceRecursive(NodeViewModel current, Data.Geometry.Material material)
        {
            ApplyAppearance(current, material);
            
            foreach (var node in current.Transform.Children)
                ApplyAppearanceRecursive(node as NodeViewModel, material);
        }

        void ApplyAppearance(NodeViewModel current, Data.Geometry.Material material)
        {
            AppearanceComponentViewModel appearanceComponent =
                    current.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
            
            if (appearanceComponent != null)
            {
                appearanceComponent.CustomMaterial = material;
                SetInMeshComponent(current, material);
            }
        }

        void ApplyAppearanceScaleRecursive(NodeViewModel current, float appearanceScale)
        {
            AppearanceComponentViewModel appearanceComponent =
                current.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
            // Glass or missing materials are skipped, but children are still visited.
            if (appearanceComponent?.CustomMaterial != null && appearanceComponent.CustomMaterial.Name != "glass")
            {
                // Albedo and normal tiling both get the same uniform value.
                appearanceComponent.CustomMaterial.AlbedoTiling = new Vector2
                    (appearanceScale, appearanceScale);
                appearanceComponent.CustomMaterial.NormalTiling = new Vector2
                    (appearanceScale, appearanceScale);
                appearanceComponent.OnRefreshAppearance();
            }

            foreach (var node in current.Transform.Children)
                ApplyAppearanceScaleRecursive(node as NodeViewModel, appearanceScale);
        }
        private bool colorSwitch = true;

        void ApplyAppearanceColorRecursive(NodeViewModel current, Color color, String originalMaterialName)
        {
            AppearanceComponentViewModel appearanceComponent =
                current.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
            if (appearanceComponent?.CustomMaterial != null && appearanceComponent.CustomMaterial.Name != "glass")
            {
                var appearanceLibrary = AppearanceLibrary.AppearanceLibrary.Instance;
                string materialName;
                // Names are compared without their GUID suffix. Example: nodes whose materials are
                // instances of "wood" all share the single new wood instance, while a node using
                // "metal" gets its own fresh instance.
                if (appearanceLibrary.GetMaterialNameWithoutGUID(appearanceComponent.CustomMaterial.Name) == appearanceLibrary.GetMaterialNameWithoutGUID(originalMaterialName))
                {
                    materialName = originalMaterialName;
                }
                else
                {
                    materialName = appearanceLibrary.CreateMaterialInstance(appearanceComponent.CustomMaterial.Name);
                }
                if (appearanceLibrary.TryGetMaterial(materialName, out Data.Geometry.Material material))
                    ApplyAppearance(current, material );

                // The colour goes onto whatever CustomMaterial is now set, which is the new
                // instance when TryGetMaterial succeeded.
                appearanceComponent.CustomMaterial.Color = color;
                appearanceComponent.OnRefreshAppearance();
            }

            foreach (var node in current.Transform.Children)
                ApplyAppearanceColorRecursive(node as NodeViewModel, color, originalMaterialName);
        }

        public enum Tab { Transform, Appearance, Customizing }
    }
}
